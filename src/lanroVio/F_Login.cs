/*
 * Shows a login dialog. It lists the connections from the config file and preselects the
 * connection name and login saved in the form settings. On OK it validates the user row through
 * CheckLogin. On success it saves the connection name and login, then closes with DialogResult.OK.
 * The public properties are filled only when CheckLogin succeeds.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using gnMsgBox;

namespace lanroVio
{
	/// <summary>
	/// Logowanie: połączenie z connStr.config, login i hasło użytkownika z toolSysUzytkownicy.
	/// Hasło jest sprawdzane tak, jak zapisuje je F_ChangePassword (SHA1 UTF-16 w hex, suma kontrolna MD5).
	/// </summary>
	public class F_Login : Form
	{
		private Label lblConnection;
		internal ComboBox cbConnection;
		private Label lblLogin;
		internal TextBox tbLogin;
		private Label lblPassword;
		internal TextBox tbPassword;
		private Button btnOK;
		private Button btnCancel;

		/// <summary>
		/// This settings key holds the "Connection" and "Login" values between runs. The
		/// constructor reads them, and btnOK_Click writes them only after a successful login.
		/// </summary>
		private readonly FormSettingStore _formSettings = new FormSettingStore("F_Login");

		public string LoginName { get; private set; }
		public string UserName { get; private set; }
		public string ConnString { get; private set; }
		public string ConnectionName { get; private set; }
		/// <summary>"A" administrator, "S" serwis, inne - użytkownik.</summary>
		public string LoginType { get; private set; }

		public F_Login()
		{
			InitializeComponent();
			cbConnection.Items.AddRange(ConnectionStringConfig.LoadFromFile().Connections.ToArray());
			var lastConnection = _formSettings.GetSettingValue("Connection", "");
			// FirstOrDefault gives null when the saved name matches no item, which leaves
			// SelectedIndex at -1. The next check then falls back to the first connection.
			cbConnection.SelectedItem = cbConnection.Items.Cast<ConnectionString>().FirstOrDefault(c => c.Name == lastConnection);
			if (cbConnection.SelectedIndex < 0 && cbConnection.Items.Count > 0)
				cbConnection.SelectedIndex = 0;
			tbLogin.Text = _formSettings.GetSettingValue("Login", "");
		}

		/// <summary>
		/// SHA1 runs over the UTF-16LE bytes of the text. The result is written as lowercase hex,
		/// 40 characters, and is compared with the trimmed pwd column.
		/// </summary>
		private static string GetHash(string text)
		{
			var hash = SHA1.Create().ComputeHash(Encoding.Unicode.GetBytes(text));
			return string.Concat(hash.Select(b => b.ToString("x2")));
		}

		/// <summary>
		/// Only the first byte of the MD5 digest is kept. Encoding.ASCII turns any non-ASCII
		/// character into '?' before hashing.
		/// </summary>
		private static byte ComputeChecksum(string text) => MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(text))[0];

		/// <summary>
		/// Sprawdza login i hasło w wybranej bazie. Zwraca null, gdy logowanie jest poprawne (i ustawia właściwości),
		/// albo treść błędu.
		/// </summary>
		internal string CheckLogin()
		{
			// The type pattern also rejects a null selection, which happens when the config lists
			// no connections.
			if (cbConnection.SelectedItem is not ConnectionString connection)
				return "Wybierz połączenie z bazą danych (plik connStr.config)";
			if (tbLogin.Text.Trim().Length == 0)
				return "Podaj login";

			var connString = connection.ToConnectionString();
			try
			{
				using var conn = CommonInfo.NewConnection(connString);
				using var cmd = new SqlCommand("SELECT Login, Nazwa, pwd, typ, checksum, aktywny, DniTygodnia, OdGodz, DoGodz FROM toolSysUzytkownicy WHERE Login = @login", conn);
				cmd.Parameters.AddWithValue("@login", tbLogin.Text.Trim());
				using var dr = cmd.ExecuteReader();
				if (!dr.Read())
					return "Nieprawidłowy login lub hasło";

				var login = Convert.ToString(dr[0]).Trim();
				var name = dr[1] == DBNull.Value ? "" : Convert.ToString(dr[1]).Trim();
				var pwd = dr[2] == DBNull.Value ? "" : Convert.ToString(dr[2]).Trim();
				var typ = dr[3] == DBNull.Value ? "" : Convert.ToString(dr[3]).Trim();
				// A NULL checksum counts as 0, so such a row passes only when the first MD5 byte
				// happens to be 0.
				var checksum = dr[4] == DBNull.Value ? (byte)0 : Convert.ToByte(dr[4]);
				var active = dr[5] != DBNull.Value && Convert.ToBoolean(dr[5]);

				var password = tbPassword.Text.Trim();
				// An empty password matches only a row whose pwd is NULL or blank. A wrong
				// password gives the same message as an unknown login.
				if ((password.Length > 0 ? GetHash(password) : string.Empty) != pwd)
					return "Nieprawidłowy login lub hasło";
				// The checksum is built from the stored hash, not from the typed password, so it
				// checks that the row is consistent. For example, login "Adam", typ "A" and hash h
				// hash the text "adamA" + h.
				if (ComputeChecksum(login.ToLower() + typ + pwd) != checksum)
					return "Błędna suma kontrolna użytkownika, skontaktuj się z administratorem";
				if (!active)
					return "Użytkownik " + login + " jest nieaktywny";
				// Dozwolone dni (bity F_Uzytkownicy_Add: 0x80 niedziela, 0x40 poniedziałek … 0x02 sobota) i godziny; NULL - bez ograniczeń.
				var now = DateTime.Now;
				// For example, a DniTygodnia of 0x7C allows Monday to Friday. On a Saturday the
				// mask is 0x80 >> 6 = 0x02, and 0x7C & 0x02 = 0, so the login is refused. OdGodz
				// and DoGodz are compared by time of day only, and both bounds are inclusive.
				if (dr[6] != DBNull.Value && (Convert.ToByte(dr[6]) & (0x80 >> (int)now.DayOfWeek)) == 0
					|| dr[7] != DBNull.Value && now.TimeOfDay < Convert.ToDateTime(dr[7]).TimeOfDay
					|| dr[8] != DBNull.Value && now.TimeOfDay > Convert.ToDateTime(dr[8]).TimeOfDay)
					return "Użytkownik " + login + " nie może logować się w tym dniu lub o tej godzinie";

				// These properties are set only here, so after a failed attempt they keep their
				// earlier values.
				LoginName = login;
				UserName = name.Length > 0 ? name : login;
				LoginType = typ;
				ConnString = connString;
				ConnectionName = connection.Name;
				return null;
			}
			catch (Exception ex)
			{
				// Any exception, including a failed conversion of a column value, is reported as a
				// connection error.
				return "Błąd połączenia z bazą danych: " + ex.Message;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// On an error the dialog stays open with the password selected for retyping. Only a
			// success sets DialogResult, which closes the modal form.
			var error = CheckLogin();
			if (error != null)
			{
				MsgBox.Show(error, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tbPassword.Focus();
				tbPassword.SelectAll();
				return;
			}
			_formSettings.SetSettingValue("Connection", ConnectionName);
			_formSettings.SetSettingValue("Login", LoginName);
			DialogResult = DialogResult.OK;
		}

		private void F_Login_Shown(object sender, EventArgs e)
		{
			if (tbLogin.Text.Length > 0)
				tbPassword.Focus();
		}

		/// <summary>
		/// AcceptButton makes Enter run btnOK_Click. btnCancel's DialogResult together with
		/// CancelButton makes Escape close the dialog as Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblConnection = new Label();
			this.cbConnection = new ComboBox();
			this.lblLogin = new Label();
			this.tbLogin = new TextBox();
			this.lblPassword = new Label();
			this.tbPassword = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// lblConnection
			// 
			this.lblConnection.AutoSize = true;
			this.lblConnection.Location = new Point(12, 15);
			this.lblConnection.Name = "lblConnection";
			this.lblConnection.Text = "Połączenie:";
			// 
			// cbConnection
			// 
			this.cbConnection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbConnection.Location = new Point(90, 12);
			this.cbConnection.Name = "cbConnection";
			this.cbConnection.Size = new Size(220, 21);
			this.cbConnection.TabIndex = 0;
			// 
			// lblLogin
			// 
			this.lblLogin.AutoSize = true;
			this.lblLogin.Location = new Point(12, 45);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Text = "Login:";
			// 
			// tbLogin
			// 
			this.tbLogin.Location = new Point(90, 42);
			this.tbLogin.Name = "tbLogin";
			this.tbLogin.Size = new Size(220, 20);
			this.tbLogin.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new Point(12, 75);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Text = "Hasło:";
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new Point(90, 72);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new Size(220, 20);
			this.tbPassword.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(154, 106);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "Zaloguj";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(235, 106);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 25);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Anuluj";
			// 
			// F_Login
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(324, 143);
			this.Controls.Add(this.lblConnection);
			this.Controls.Add(this.cbConnection);
			this.Controls.Add(this.lblLogin);
			this.Controls.Add(this.tbLogin);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.tbPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Login";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Logowanie";
			this.Shown += new EventHandler(this.F_Login_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
