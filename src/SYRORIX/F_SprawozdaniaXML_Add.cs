/*
 * Dialog that loads one fkrZest_ns line by UID when it opens, shows its name and amounts, and on
 * Zapisz parses the boxes and writes them back together with the login and the time. DialogResult
 * becomes OK only after the UPDATE runs without an SqlException, so a bad amount or a database
 * error keeps the dialog open. The restated amount (Kwota3) is shown, parsed and written only for
 * statement 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Edits the amounts of one computed statement line (fkrZest_ns): Kwota2 the current period,
    /// Kwota1 the comparison period and, for the balance sheet, Kwota3 the restated amount. The
    /// caller re-reads the line and carries the differences into the sum lines.
    /// </summary>
    public class F_SprawozdaniaXML_Add : Form
    {
        /// <summary>
        /// Key of the row that is both read and updated.
        /// </summary>
        private readonly Guid _UID;
        /// <summary>
        /// Decides whether the Kwota3 box and column take part.
        /// </summary>
        private readonly int _Spr;
        private readonly Label lblNazwa = new Label();
        private readonly TextBox tbKwota1 = new TextBox();
        private readonly TextBox tbKwota2 = new TextBox();
        private readonly TextBox tbKwota3 = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnExit = new Button();

        /// <param name="UID">line of fkrZest_ns</param>
        /// <param name="Spr">statement 1..6; 1 (balance sheet) also edits Kwota3</param>
        /// <param name="NapisB">caption of the comparison column</param>
        /// <param name="NapisK">caption of the current column</param>
        public F_SprawozdaniaXML_Add(Guid UID, int Spr, string NapisB, string NapisK)
        {
            _UID = UID;
            _Spr = Spr;
            Text = "Kwoty pozycji sprawozdania";
            Name = "F_SprawozdaniaXML_Add";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(520, 190);
            lblNazwa.SetBounds(12, 10, 496, 36);
            Controls.Add(lblNazwa);
            int y = 52;
            // Rows go current, comparison, restated, 30 px apart from y = 52, so the third sits at
            // 112, above the buttons at 150.
            foreach (var (tb, napis) in new[] { (tbKwota2, NapisK), (tbKwota1, NapisB), (tbKwota3, "kwota przekształcona") })
            {
                // For any statement but 1 the loop stops before adding tbKwota3, so that box is
                // never shown even though OpenData still fills it.
                if (tb == tbKwota3 && _Spr != 1) break;
                Controls.Add(new Label { Text = napis, Left = 12, Top = y + 3, Width = 250 });
                tb.SetBounds(270, y, 160, 23);
                tb.TextAlign = HorizontalAlignment.Right;
                Controls.Add(tb);
                y += 30;
            }
            // The button has no DialogResult of its own; SaveData sets OK and closes only after a
            // successful update.
            btnOK.Text = "Zapisz"; btnOK.SetBounds(270, 150, 110, 28); btnOK.Click += (s, e) => SaveData();
            // Cancel closes with DialogResult.Cancel and writes nothing.
            btnExit.Text = "Anuluj"; btnExit.SetBounds(398, 150, 110, 28); btnExit.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK); Controls.Add(btnExit);
            AcceptButton = btnOK; CancelButton = btnExit;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT Nazwa, Kwota1, Kwota2, Kwota3 FROM fkrZest_ns WHERE UID=@UID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@UID", _UID);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            // The line no longer exists, so the dialog closes without saving and without setting
            // OK.
            if (dt.Rows.Count == 0) { Close(); return; }
            DataRow r = dt.Rows[0];
            lblNazwa.Text = r["Nazwa"] as string ?? string.Empty;
            // NULL shows as 0 in N2 format with the current culture, e.g. 1234.5 becomes
            // "1,234.50" in en-US; decimal.TryParse in SaveData reads that format back, group
            // separator included.
            tbKwota1.Text = r["Kwota1"] == DBNull.Value ? 0m.ToString("N2") : Convert.ToDecimal(r["Kwota1"]).ToString("N2");
            tbKwota2.Text = r["Kwota2"] == DBNull.Value ? 0m.ToString("N2") : Convert.ToDecimal(r["Kwota2"]).ToString("N2");
            tbKwota3.Text = r["Kwota3"] == DBNull.Value ? 0m.ToString("N2") : Convert.ToDecimal(r["Kwota3"]).ToString("N2");
        }

        private void SaveData()
        {
            // k3 stays 0 when the statement is not 1, and it is not sent then.
            decimal k1, k2, k3 = 0;
            // The Kwota3 check runs only for statement 1, so a leftover text in the hidden box
            // cannot block saving.
            if (!decimal.TryParse(tbKwota1.Text, out k1) || !decimal.TryParse(tbKwota2.Text, out k2) || (_Spr == 1 && !decimal.TryParse(tbKwota3.Text, out k3)))
            {
                MessageBox.Show("Nieprawidłowa kwota", "Uwaga");
                return;
            }
            try
            {
                using SqlCommand cmd = new SqlCommand("UPDATE fkrZest_ns SET Kwota1=@K1, Kwota2=@K2" + (_Spr == 1 ? ", Kwota3=@K3" : "") +
                    ", Aktualizacja=@A, Uzytkownik=@U WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@K1", k1);
                cmd.Parameters.AddWithValue("@K2", k2);
                if (_Spr == 1) cmd.Parameters.AddWithValue("@K3", k3);
                // Local time of this machine is stored as the change time.
                cmd.Parameters.AddWithValue("@A", DateTime.Now);
                cmd.Parameters.AddWithValue("@U", CommonInfo.LoginName ?? string.Empty);
                cmd.Parameters.AddWithValue("@UID", _UID);
                cmd.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }
    }
}
