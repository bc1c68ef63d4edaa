/*
 * Enter runs btnOK_Click, and Escape or Anuluj closes the dialog with Cancel, leaving
 * ActivationNumber null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Okno numeru aktywacyjnego licencji (po zapisaniu licencji w F_ReadLicence). Numer jest oddawany
	/// w ActivationNumber tak, jak go wpisano, i tylko po OK; sprawdza go wywołujący (Licence.LicActivationNumber).
	/// </summary>
	public class F_LicActivator : Form
	{
		private Label lblInfo;
		private TextBox tbActivationNo;
		private Button btnOK;
		private Button btnCancel;

		public F_LicActivator()
		{
			InitializeComponent();
		}

		public string ActivationNumber { get; private set; }

		/// <summary>
		/// btnOK has no DialogResult of its own, so the text is stored here before setting OK
		/// closes the modal dialog.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			ActivationNumber = tbActivationNo.Text;
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblInfo = new Label();
			this.tbActivationNo = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lblInfo.Location = new Point(12, 9);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(376, 40);
			this.lblInfo.Text = "Licencja wymaga aktywacji." + Environment.NewLine + "Podaj numer aktywacyjny otrzymany od dostawcy programu:";
			this.tbActivationNo.Location = new Point(12, 56);
			this.tbActivationNo.Name = "tbActivationNo";
			this.tbActivationNo.Size = new Size(376, 20);
			this.btnOK.Location = new Point(232, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(313, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 25);
			this.btnCancel.Text = "Anuluj";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(400, 125);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.tbActivationNo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_LicActivator";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Aktywacja licencji";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
