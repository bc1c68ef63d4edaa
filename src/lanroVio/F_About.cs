/*
 * On Load, fills the title from the assembly's product attribute and CommonInfo.AppVersion. It
 * then lists the fields of a Licence built on ConnString, followed by values parsed from
 * ConnString itself. Licence type "U" prints the date as an updates limit, and any other type
 * prints it as an expiry date.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// O programie: nazwa i wersja programu, dane licencji z toolSysLicencja i bieżące połączenie (ConnString, bez hasła).
	/// </summary>
	public class F_About : Form
	{
		internal Label lblProgram;
		internal TextBox tbInfo;
		private Button btnOK;

		public F_About()
		{
			InitializeComponent();
		}

		public string ConnString { get; set; }

		private void F_About_Load(object sender, EventArgs e)
		{
			var product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute)))?.Product;
			lblProgram.Text = $"{product} wersja {CommonInfo.AppVersion}";

			var lic = new Licence(ConnString);
			var cs = new DbConnectionStringBuilder { ConnectionString = ConnString ?? "" };
			// Returns the value of the first key present, or an empty string:
			// "Server=S1;Database=D1" gives "S1" for the server line, and key lookup ignores case.
			string part(params string[] keys)
			{
				foreach (var k in keys)
					if (cs.TryGetValue(k, out var v)) return Convert.ToString(v);
				return "";
			}

			tbInfo.Lines = new[]
			{
				$"Moduł: {lic.LicNazwaMod}",
				$"Licencja nr: {lic.LicNumer}",
				$"Właściciel: {lic.LicNazwaWlasc}",
				$"Adres: {lic.LicAdresWlasc}",
				$"Ilość stanowisk: {lic.LicLiczba}",
				lic.LicTyp == "U" ? $"Bezterminowa, aktualizacje do {lic.LicData:dd-MM-yyyy}" : $"Ważna do {lic.LicData:dd-MM-yyyy}",
				"",
				$"Serwer: {part("Data Source", "Server")}",
				$"Baza: {part("Initial Catalog", "Database")}",
				$"Użytkownik: {CommonInfo.UserName} ({part("User ID", "UID")})",
			};
		}

		private void InitializeComponent()
		{
			this.lblProgram = new Label();
			this.tbInfo = new TextBox();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lblProgram.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
			this.lblProgram.Location = new Point(12, 9);
			this.lblProgram.Name = "lblProgram";
			this.lblProgram.Size = new Size(416, 30);
			this.tbInfo.Location = new Point(12, 45);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.ScrollBars = ScrollBars.Vertical;
			this.tbInfo.TabStop = false;
			this.tbInfo.Size = new Size(416, 170);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(353, 224);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new Size(440, 260);
			this.Controls.Add(this.lblProgram);
			this.Controls.Add(this.tbInfo);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_About";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "O programie";
			this.Load += new EventHandler(this.F_About_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
