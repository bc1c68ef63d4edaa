/*
 * Dialog for one user item of the notes in fksSprFinO: on open it loads the name and description
 * of an existing item, and on Zapisz it inserts a new row for the given unit and year (ID -1) or
 * updates the row by ID. It sets DialogResult to OK and closes only after the statement runs
 * without an SqlException. An empty or whitespace-only name is refused before any database call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// A user item of the notes (fksSprFinO): its name and description, for one unit and year.
    /// ID -1 adds a new item.
    /// </summary>
    public class F_SprawozdaniaXML_Add0 : Form
    {
        private readonly int _ID;
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly TextBox tbNazwaPozycji = new TextBox();
        private readonly TextBox tbOpis = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnExit = new Button();

        public F_SprawozdaniaXML_Add0(int ID, short JK, string RokObr)
        {
            _ID = ID; _JK = JK; _RokObr = RokObr;
            // The title shows whether the dialog adds or edits.
            Text = ID == -1 ? "Pozycja uszczegóławiająca - dodanie" : "Pozycja uszczegóławiająca - edycja";
            Name = "F_SprawozdaniaXML_Add0";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(640, 360);
            Controls.Add(new Label { Text = "Nazwa pozycji", Left = 12, Top = 12, Width = 200 });
            tbNazwaPozycji.SetBounds(12, 32, 616, 23);
            Controls.Add(new Label { Text = "Opis", Left = 12, Top = 62, Width = 200 });
            tbOpis.Multiline = true; tbOpis.ScrollBars = ScrollBars.Vertical;
            tbOpis.SetBounds(12, 82, 616, 228);
            Controls.Add(tbNazwaPozycji); Controls.Add(tbOpis);
            btnOK.Text = "Zapisz"; btnOK.SetBounds(390, 320, 110, 28); btnOK.Click += (s, e) => SaveData();
            btnExit.Text = "Anuluj"; btnExit.SetBounds(518, 320, 110, 28); btnExit.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK); Controls.Add(btnExit);
            // No AcceptButton is set, so Enter does not press Zapisz.
            CancelButton = btnExit;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            // A new item starts with empty boxes.
            if (_ID == -1) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT NazwaPozycji, Opis FROM fksSprFinO WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@ID", _ID);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            // If the row is gone the boxes stay empty; a later save still runs the UPDATE by this
            // ID.
            if (dt.Rows.Count == 0) return;
            tbNazwaPozycji.Text = dt.Rows[0]["NazwaPozycji"] as string ?? string.Empty;
            tbOpis.Text = dt.Rows[0]["Opis"] as string ?? string.Empty;
        }

        private void SaveData()
        {
            // The check trims, but the name is stored as typed, spaces included.
            if (tbNazwaPozycji.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj nazwę pozycji", "Uwaga");
                return;
            }
            try
            {
                using SqlCommand cmd = new SqlCommand(_ID == -1
                    ? "INSERT INTO fksSprFinO (JK, RokObr, NazwaPozycji, Opis, Aktualizacja, Uzytkownik) VALUES (@JK, @RokObr, @Nazwa, @Opis, @A, @U)"
                    : "UPDATE fksSprFinO SET NazwaPozycji=@Nazwa, Opis=@Opis, Aktualizacja=@A, Uzytkownik=@U WHERE ID=@ID", CommonInfo.Conn);
                // Every parameter is added for both commands: the INSERT does not use @ID and the
                // UPDATE does not use @JK or @RokObr, so JK and year cannot change on edit.
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.Parameters.AddWithValue("@Nazwa", tbNazwaPozycji.Text);
                cmd.Parameters.AddWithValue("@Opis", tbOpis.Text);
                // Local time is stored as the change time.
                cmd.Parameters.AddWithValue("@A", DateTime.Now);
                cmd.Parameters.AddWithValue("@U", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();
                // Only reached when ExecuteNonQuery did not throw; an SqlException is shown and
                // the dialog stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }
    }
}
