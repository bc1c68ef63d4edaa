/*
 * Dialog for one unit of the consolidated statement in fksSprFinS: its type, exclusion flag, share
 * and six text columns. The Pola array drives the whole form: the labels and boxes, the loading of
 * the row, the column list of the INSERT and UPDATE, and their parameter names; Napisy gives the
 * captions by the same index, so both arrays must stay the same length and order. ID -1 inserts a
 * row for the given unit and year, any other ID updates that row, and OK is set only after the
 * statement runs without an SqlException.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// A unit of the consolidated statement (fksSprFinS) for one unit and year; ID -1 adds one.
    /// F_SprawozdaniaXML_Add7 edits the tax columns of the same row.
    /// </summary>
    public class F_SprawozdaniaXML_Add8 : Form
    {
        private readonly int _ID;
        private readonly short _JK;
        private readonly string _RokObr;
        /// <summary>
        /// The selected index is what is stored as TypJK: 0 dominant, 1 subordinate, 2 other; the
        /// notes builder orders units by TypJK, so a type-0 unit comes first and takes the
        /// attachments that have no unit.
        /// </summary>
        private readonly ComboBox cbTypJK = new ComboBox();
        private readonly CheckBox chWyl = new CheckBox();
        private readonly TextBox tbUdzial = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnExit = new Button();
        /// <summary>
        /// Column names, reused as parameter names by prefixing @.
        /// </summary>
        private static readonly string[] Pola = { "NazwaSiedziba", "PrzedmiotDzi", "PodstawaWYL", "Powiazania", "WysKap", "OpisMetPol" };
        private static readonly string[] Napisy = { "Nazwa i siedziba", "Przedmiot działalności", "Podstawa wyłączenia", "Powiązania", "Wysokość kapitału", "Opis metod i polityki" };
        /// <summary>
        /// One box per column, at the same index as Pola.
        /// </summary>
        private readonly TextBox[] tbPola = new TextBox[Pola.Length];

        public F_SprawozdaniaXML_Add8(int ID, short JK, string RokObr)
        {
            _ID = ID; _JK = JK; _RokObr = RokObr;
            Text = ID == -1 ? "Jednostka skonsolidowana - dodanie" : "Jednostka skonsolidowana - edycja";
            Name = "F_SprawozdaniaXML_Add8";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            // The height grows 30 px per column: six columns give 120 + 180 = 300.
            ClientSize = new System.Drawing.Size(640, 120 + Pola.Length * 30);
            Controls.Add(new Label { Text = "Typ jednostki", Left = 12, Top = 15, Width = 180 });
            cbTypJK.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTypJK.Items.AddRange(new object[] { "dominująca", "podporządkowane", "inne" });
            // A new unit defaults to the subordinate type.
            cbTypJK.SelectedIndex = 1;
            cbTypJK.SetBounds(200, 12, 200, 23);
            chWyl.Text = "Wyłączona z konsolidacji"; chWyl.SetBounds(420, 12, 210, 23);
            Controls.Add(new Label { Text = "Udział (%)", Left = 12, Top = 45, Width = 180 });
            tbUdzial.SetBounds(200, 42, 120, 23); tbUdzial.Text = "0";
            Controls.Add(cbTypJK); Controls.Add(chWyl); Controls.Add(tbUdzial);
            for (int i = 0; i < Pola.Length; i++)
            {
                // Rows start at 75 and step 30, so the last (i = 5) sits at 225, above the buttons
                // at 300 - 38 = 262.
                Controls.Add(new Label { Text = Napisy[i], Left = 12, Top = 75 + i * 30, Width = 180 });
                tbPola[i] = new TextBox();
                tbPola[i].SetBounds(200, 72 + i * 30, 428, 23);
                Controls.Add(tbPola[i]);
            }
            // Buttons are placed from the computed height, so adding a column to Pola moves them
            // down.
            btnOK.Text = "Zapisz"; btnOK.SetBounds(390, ClientSize.Height - 38, 110, 28); btnOK.Click += (s, e) => SaveData();
            btnExit.Text = "Anuluj"; btnExit.SetBounds(518, ClientSize.Height - 38, 110, 28); btnExit.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK); Controls.Add(btnExit);
            CancelButton = btnExit;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            if (_ID == -1) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@ID", _ID);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            // A TypJK outside 0..2, or NULL, leaves the default index 1.
            if (r["TypJK"] != DBNull.Value && Convert.ToInt32(r["TypJK"]) is int t && t >= 0 && t <= 2) cbTypJK.SelectedIndex = t;
            chWyl.Checked = r["Wyl"] != DBNull.Value && Convert.ToBoolean(r["Wyl"]);
            // NULL shows as "0"; otherwise N2 format, e.g. 25 shows as "25.00" in en-US, which
            // TryParse reads back.
            tbUdzial.Text = r["Udzial"] == DBNull.Value ? "0" : Convert.ToDecimal(r["Udzial"]).ToString("N2");
            // NULL text columns show as empty and are saved back as empty strings.
            for (int i = 0; i < Pola.Length; i++) tbPola[i].Text = r[Pola[i]] as string ?? string.Empty;
        }

        private void SaveData()
        {
            // Parsed with the current culture, the same one used for the N2 display.
            if (!decimal.TryParse(tbUdzial.Text, out decimal udzial))
            {
                MessageBox.Show("Nieprawidłowy udział", "Uwaga");
                return;
            }
            // Only the name and seat (index 0) is required; the notes builder uses it as the
            // unit's name.
            if (tbPola[0].Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj nazwę i siedzibę jednostki", "Uwaga");
                return;
            }
            // With the six columns this is
            // "NazwaSiedziba,PrzedmiotDzi,PodstawaWYL,Powiazania,WysKap,OpisMetPol".
            string pola = string.Join(",", Pola);
            // The INSERT values list comes from "@" plus the columns joined by ",@", i.e.
            // "@NazwaSiedziba,@PrzedmiotDzi,..."; the UPDATE sets each column to its parameter,
            // e.g. "NazwaSiedziba=@NazwaSiedziba".
            string sql = _ID == -1
                ? "INSERT INTO fksSprFinS (JK,RokObr,TypJK,Wyl,Udzial," + pola + ",Aktualizacja,Uzytkownik) VALUES (@JK,@RokObr,@TypJK,@Wyl,@Udzial,@" + string.Join(",@", Pola) + ",@A,@U)"
                : "UPDATE fksSprFinS SET TypJK=@TypJK,Wyl=@Wyl,Udzial=@Udzial," + string.Join(",", Array.ConvertAll(Pola, p => p + "=@" + p)) + ",Aktualizacja=@A,Uzytkownik=@U WHERE ID=@ID";
            try
            {
                using SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr);
                // Sent for both commands; the INSERT does not use @ID, and the UPDATE does not use
                // @JK or @RokObr.
                cmd.Parameters.AddWithValue("@ID", _ID);
                // The combo index (0..2) is stored as TypJK.
                cmd.Parameters.AddWithValue("@TypJK", (byte)cbTypJK.SelectedIndex);
                cmd.Parameters.AddWithValue("@Wyl", chWyl.Checked);
                cmd.Parameters.AddWithValue("@Udzial", udzial);
                // Texts are stored as typed, without trimming.
                for (int i = 0; i < Pola.Length; i++) cmd.Parameters.AddWithValue("@" + Pola[i], tbPola[i].Text);
                cmd.Parameters.AddWithValue("@A", DateTime.Now);
                cmd.Parameters.AddWithValue("@U", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }
    }
}
