/*
 * Shows a bold title and read-only details in a scrollable box that can be selected and copied.
 * OK, Enter and Escape all close it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Okno błędu: tytuł i szczegóły do przeczytania lub skopiowania.
	/// </summary>
	public class F_ErrorInfo : Form
	{
		private Label lblTitle;
		private TextBox tbDetails;
		private Button btnOK;

		public F_ErrorInfo(string title, string details)
		{
			InitializeComponent();
			lblTitle.Text = title;
			tbDetails.Text = details;
		}

		private void InitializeComponent()
		{
			this.lblTitle = new Label();
			this.tbDetails = new TextBox();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.lblTitle.ForeColor = Color.DarkRed;
			this.lblTitle.Location = new Point(12, 9);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(536, 36);
			this.tbDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbDetails.Location = new Point(12, 48);
			this.tbDetails.Multiline = true;
			this.tbDetails.Name = "tbDetails";
			this.tbDetails.ReadOnly = true;
			this.tbDetails.ScrollBars = ScrollBars.Both;
			this.tbDetails.Size = new Size(536, 240);
			this.tbDetails.TabIndex = 1;
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(473, 298);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new Size(560, 335);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.tbDetails);
			this.Controls.Add(this.btnOK);
			this.MinimizeBox = false;
			this.Name = "F_ErrorInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Informacja o błędzie";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
