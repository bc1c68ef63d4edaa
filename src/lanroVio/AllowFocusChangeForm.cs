using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A form with AutoValidate EnableAllowFocusChange that closes while a field fails its check, as on Windows.
    /// Mono cancels the close then: it runs ValidateChildren and hands its failure to FormClosing.
    /// </summary>
    public class AllowFocusChangeForm : Form
    {
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = false;
            base.OnFormClosing(e);
        }
    }
}
