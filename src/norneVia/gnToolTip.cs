/*
 * Creates the tooltip window with the balloon and close-button styles. The assignment replaces all
 * style bits that come from the base CreateParams.
 */
using System.Windows.Forms;

namespace norneVia
{
    public class gnToolTip : ToolTip
    {
        const int TTS_BALLOON = 0x80;
        const int TTS_CLOSE = 0x40;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                p.Style = TTS_BALLOON | TTS_CLOSE;
                return p;
            }
        }
    }
}
