/*
 * Each OK builds a LicForFunctions from the session values in CommonInfo and the function name,
 * checks the entered number, and then saves it for CommonInfo.LoginName over
 * CommonInfo.ConnectionString. A failed check or a failed save shows a warning and keeps the
 * dialog open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gnMsgBox;

namespace lanroVio
{
	/// <summary>
	/// Aktywacja funkcji wymagającej osobnej licencji: numer aktywacyjny jest przyjmowany (OK) tylko wtedy,
	/// gdy przejdzie LicForFunctions.LicIsValid; wtedy zostaje zapisany w toolSysLicencjaFunkcje.
	/// Każde inne zamknięcie okna daje Cancel.
	/// </summary>
	public class F_LicFunctionActivator : Form
	{
		private readonly string _functionName;
		private Label lblInfo;
		private TextBox tbActivationNo;
		private Button btnOK;
		private Button btnCancel;

		public F_LicFunctionActivator(string functionName)
		{
			_functionName = functionName;
			InitializeComponent();
			lblInfo.Text = $"Funkcja \"{functionName}\" wymaga aktywacji.{Environment.NewLine}Podaj numer aktywacyjny dla licencji nr {CommonInfo.LicenceNo}:";
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			var licFunc = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, _functionName);
			// Trimmed and upper-cased, so surrounding spaces and letter case do not matter; this
			// same form of the number is both checked and saved.
			var activationNo = tbActivationNo.Text.Trim().ToUpper();
			if (!licFunc.LicIsValid(activationNo))
			{
				MsgBox.Show("Nieprawidłowy numer aktywacyjny", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (!licFunc.SaveActivationNoToDatabase(CommonInfo.LoginName, activationNo, CommonInfo.ConnectionString))
			{
				MsgBox.Show("Nie udało się zapisać numeru aktywacyjnego", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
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
			this.Name = "F_LicFunctionActivator";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Aktywacja funkcji";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
