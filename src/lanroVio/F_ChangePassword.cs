/*
 * Lets the user with the given login change the password stored in toolSysUzytkownicy. Validating
 * the old-password box reads the stored hash, type and checksum for that login and compares the
 * SHA-1 hex hash of the typed text against the stored hash. The repeat box must equal the new box.
 * The change button validates the enabled children, hashes the new password, derives a one-byte
 * checksum from MD5 of the lowercased login, type and new hash, and writes both back. The type
 * used in that checksum comes from the old-password validation, which ValidateChildren runs first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using norneVia;
using System.Security.Cryptography;

namespace lanroVio
{
    public class F_ChangePassword : AllowFocusChangeForm
    {
        /// <summary>
        /// Checksum byte read with the stored password; 0 when the column is DBNull.
        /// </summary>
        private byte _checksum;
	    private System.ComponentModel.IContainer components;
        private gnTextBoxCtrl tbOldPwd;
        private System.Windows.Forms.Label lblOldPwd;
        private System.Windows.Forms.Label lblNewPwd;
        private gnTextBoxCtrl tbNewPwd;
        private System.Windows.Forms.Label lblRepeatNewPwd;
        private gnTextBoxCtrl tbRepeatNewPwd;
        private System.Windows.Forms.Button btnChangePwd;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ErrorProvider errorProv;

        private readonly string _connStr = "";
        private readonly string _login = "";
        /// <summary>
        /// Holds the stored hash after old-password validation, then is overwritten with the new
        /// hash on the change button.
        /// </summary>
        private string _pwd = "";
        /// <summary>
        /// Type read during old-password validation; it stays empty until that read succeeds and is
        /// part of the checksum input.
        /// </summary>
        private string _typ = "";

        // hash to string representation of binary SHA1 hash in hexa
        private static string GetHash(string text)
        {
            // Hashes the UTF-16 bytes of the text and prints each of the 20 SHA-1 bytes as two
            // lowercase hex digits, giving 40 characters.
            SHA1 MD5 = SHA1.Create();
            byte[] InputBytes = Encoding.Unicode.GetBytes(text);
            byte[] Hash = MD5.ComputeHash(InputBytes);

            string Output = string.Empty;

            foreach (byte buf in Hash)
            {
                Output += string.Format("{0:x2}", buf);
            }

            return Output; 
        }

        /// <summary>
        /// Returns only the first byte of the MD5 of the text's ASCII bytes, the same formula the
        /// change button applies inline.
        /// </summary>
        private static byte ComputeChecksum(string text)
        {
            byte chksum = 0;
            MD5 MD5 = MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(text);
            byte[] Hash = MD5.ComputeHash(inputBytes);

            chksum = Hash[0];
            return chksum;
        }

        public F_ChangePassword(string login, string connString)
        {
            InitializeComponent();

            _login = login;
            _connStr = connString;
        }

        private void btnChangePwd_Click(object sender, System.EventArgs e)
        {

            // With ValidationConstraints.Enabled, every enabled child's Validating handler runs,
            // so the old password is checked against the database again here.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                //ktoś chce usunąć hasło i ma puste je zostawić
                if (tbNewPwd.Text.Length > 0)
                {
                    _pwd = GetHash(tbNewPwd.Text);
                }
                else
                {
                    _pwd = string.Empty;
                }

                // For example, login "Abc", type "A" and a blank password give the input "abcA".
                // ASCII encoding turns any non-ASCII character into '?'.
                string kodStr = _login.ToLower() + _typ + _pwd;
                MD5 kod = MD5.Create();
                byte[] inputBytes = Encoding.ASCII.GetBytes(kodStr);
                byte[] hash = kod.ComputeHash(inputBytes);


                try
                {
                    using (SqlConnection conn = CommonInfo.NewConnection(_connStr))
                    {
                        using (SqlCommand comm = new SqlCommand("UPDATE toolSysUzytkownicy SET pwd = @pwd, checksum=@checksum where LOGIN = @login", conn))
                        {
                            comm.Parameters.AddWithValue("@pwd", _pwd);
                            // Only the first MD5 byte is kept as the checksum.
                            comm.Parameters.AddWithValue("@checksum", hash[0]);
                            comm.Parameters.AddWithValue("@login", _login);
                            comm.ExecuteNonQuery();
                        }

                        // OK is set only after the update completes without a SqlException. The
                        // failure path closes the dialog without setting OK.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (SqlException)
                {
                    MessageBox.Show("Nie udało się zaktualizować hasła", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Close();
                }
                
            }
            else
            {
                MessageBox.Show("Występują błedy na formularzu, popraw je", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }

        }

        private void tbOldPwd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Starts cancelled, so if no row exists for the login, validation still fails.
            e.Cancel = true;

            try
            {
                using (SqlConnection conn = CommonInfo.NewConnection(_connStr))
                {
                    using (SqlCommand comm = new SqlCommand("SELECT pwd, typ, checksum FROM toolSysUzytkownicy where LOGIN = @login", conn))
                    {
                        comm.Parameters.AddWithValue("@login", _login);
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                _pwd = dr[0] == DBNull.Value ? "" : (string)dr[0];
                                _typ = dr[1] == DBNull.Value ? "" : (string)dr[1];
                                _checksum = dr[2] == DBNull.Value ? (byte)0 : (byte)(dr[2]);

                                // When both the typed and stored passwords are empty, validation
                                // passes. The error text is set whenever this branch runs, and
                                // tbOldPwd_Validated clears it once validation succeeds.
                                if (tbOldPwd.Text.Length > 0 || _pwd.Length > 0)
                                {
                                    e.Cancel = (GetHash(tbOldPwd.Text) != _pwd);
                                    errorProv.SetError(tbOldPwd, "Błędne stare hasło");
                                }
                                else
                                {
                                    e.Cancel = false;
                                }

                            }
                            conn.Close();
                        }
                    }
                }
            }
            catch (SqlException )
            {
                errorProv.SetError(tbOldPwd, "Wystąpiły problemy z połączeniem z serwerem");
                e.Cancel = true;
            }

        }

        private void tbOldPwd_Validated(object sender, System.EventArgs e)
        {
            // Clears the old-password error after a successful validation.
            errorProv.SetError(tbOldPwd, string.Empty);
        }

        private void tbRepeatNewPwd_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbRepeatNewPwd, string.Empty);
        }

        private void tbRepeatNewPwd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            // The comparison is ordinal and case-sensitive.
            if (!tbNewPwd.Text.Equals(tbRepeatNewPwd.Text))
            {
                e.Cancel = true;
                errorProv.SetError(tbRepeatNewPwd,"Nowe hasło i jego powtórzenie nie są jednakowe");
            }

            
        }

      
        /// <summary>
        /// KeyPreview lets the form see keys before its controls. A mapped Exit accelerator closes
        /// the form, and every mapped key is marked handled.
        /// </summary>
        private void F_ChangePassword_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    default: break;
                }
                e.Handled = true;
            }

        }

      
		protected override void Dispose( bool disposing )
		{
			// Disposes the components container, which owns the error provider.
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The exit button has CausesValidation off, so it closes without validating.
		/// EnableAllowFocusChange lets focus leave a field that failed validation.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ChangePassword));
            tbOldPwd = new gnTextBoxCtrl();
            lblOldPwd = new System.Windows.Forms.Label();
            lblNewPwd = new System.Windows.Forms.Label();
            tbNewPwd = new gnTextBoxCtrl();
            lblRepeatNewPwd = new System.Windows.Forms.Label();
            tbRepeatNewPwd = new gnTextBoxCtrl();
            btnChangePwd = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // tbOldPwd
            // 
            tbOldPwd.Location = new System.Drawing.Point(136, 33);
            tbOldPwd.MaxLength = 20;
            tbOldPwd.Name = "tbOldPwd";
            tbOldPwd.PasswordChar = '*';
            tbOldPwd.Size = new System.Drawing.Size(226, 21);
            tbOldPwd.TabIndex = 1;
            tbOldPwd.Validated += new System.EventHandler(tbOldPwd_Validated);
            tbOldPwd.Validating += new System.ComponentModel.CancelEventHandler(tbOldPwd_Validating);
            // 
            // lblOldPwd
            // 
            lblOldPwd.AutoSize = true;
            lblOldPwd.Location = new System.Drawing.Point(12, 36);
            lblOldPwd.Name = "lblOldPwd";
            lblOldPwd.Size = new System.Drawing.Size(72, 15);
            lblOldPwd.TabIndex = 0;
            lblOldPwd.Text = "Stare hasło:";
            // 
            // lblNewPwd
            // 
            lblNewPwd.AutoSize = true;
            lblNewPwd.Location = new System.Drawing.Point(12, 75);
            lblNewPwd.Name = "lblNewPwd";
            lblNewPwd.Size = new System.Drawing.Size(75, 15);
            lblNewPwd.TabIndex = 2;
            lblNewPwd.Text = "Nowe hasło:";
            // 
            // tbNewPwd
            // 
            tbNewPwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            tbNewPwd.Location = new System.Drawing.Point(136, 72);
            tbNewPwd.MaxLength = 20;
            tbNewPwd.Name = "tbNewPwd";
            tbNewPwd.PasswordChar = '*';
            tbNewPwd.Size = new System.Drawing.Size(226, 21);
            tbNewPwd.TabIndex = 3;
            // 
            // lblRepeatNewPwd
            // 
            lblRepeatNewPwd.AutoSize = true;
            lblRepeatNewPwd.Location = new System.Drawing.Point(12, 116);
            lblRepeatNewPwd.Name = "lblRepeatNewPwd";
            lblRepeatNewPwd.Size = new System.Drawing.Size(120, 15);
            lblRepeatNewPwd.TabIndex = 4;
            lblRepeatNewPwd.Text = "Powtórz nowe hasło:";
            // 
            // tbRepeatNewPwd
            // 
            tbRepeatNewPwd.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            tbRepeatNewPwd.Location = new System.Drawing.Point(136, 113);
            tbRepeatNewPwd.MaxLength = 20;
            tbRepeatNewPwd.Name = "tbRepeatNewPwd";
            tbRepeatNewPwd.PasswordChar = '*';
            tbRepeatNewPwd.Size = new System.Drawing.Size(226, 21);
            tbRepeatNewPwd.TabIndex = 5;
            tbRepeatNewPwd.Validated += new System.EventHandler(tbRepeatNewPwd_Validated);
            tbRepeatNewPwd.Validating += new System.ComponentModel.CancelEventHandler(tbRepeatNewPwd_Validating);
            // 
            // btnChangePwd
            // 
            btnChangePwd.Location = new System.Drawing.Point(15, 169);
            btnChangePwd.Name = "btnChangePwd";
            btnChangePwd.Size = new System.Drawing.Size(113, 26);
            btnChangePwd.TabIndex = 6;
            btnChangePwd.Text = "Zmień";
            btnChangePwd.UseVisualStyleBackColor = true;
            btnChangePwd.Click += new System.EventHandler(btnChangePwd_Click);
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = resources.GetObject("btnExit.Image") as System.Drawing.Image;
            btnExit.Location = new System.Drawing.Point(404, 169);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(113, 26);
            btnExit.TabIndex = 7;
            btnExit.Text = "&Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnExit.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = resources.GetObject("pictureBox1.Image") as System.Drawing.Image;
            pictureBox1.Location = new System.Drawing.Point(413, 36);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(68, 98);
            pictureBox1.TabIndex = 8;
            pictureBox1.TabStop = false;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // F_ChangePassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(533, 207);
            Controls.Add(pictureBox1);
            Controls.Add(btnExit);
            Controls.Add(btnChangePwd);
            Controls.Add(lblRepeatNewPwd);
            Controls.Add(tbRepeatNewPwd);
            Controls.Add(lblNewPwd);
            Controls.Add(tbNewPwd);
            Controls.Add(lblOldPwd);
            Controls.Add(tbOldPwd);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = resources.GetObject("$this.Icon") as System.Drawing.Icon;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ChangePassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Zmiana hasła użytkownika";
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_ChangePassword_KeyDown);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
		#endregion

    }
}
