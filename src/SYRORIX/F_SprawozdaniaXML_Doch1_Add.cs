/*
 * Adds or edits one fksSprFinU line of a note type. The constructor makes a label and a box for
 * each of the nine columns in Pola. The first five are text, and the last four are amounts preset
 * to 0.00. Load fills the boxes from an existing line, and Zapisz checks the amounts and the name.
 * It then runs an INSERT or an UPDATE whose column and parameter names come from the same Pola
 * array.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// One line of an income-tax note (fksSprFinU) of type Typ. As in F_SprawozdaniaXML_Doch1, the
    /// line belongs to ID_fksSprFin when that ID is given, else to ID_fksSprFinS. ID -1 adds a line.
    /// </summary>
    public class F_SprawozdaniaXML_Doch1_Add : Form
    {
        private readonly int _ID;
        private readonly int _IDs;
        private readonly F_SprawozdaniaXML_Doch1.TypNoty _Typ;
        private readonly int _IDU;
        /// <summary>
        /// The order is fixed: indexes 0–4 are text columns and 5–8 are amounts, which SaveData
        /// stores in kwoty[i - 5].
        /// </summary>
        private static readonly string[] Pola = { "NazwaPozycji", "Artykul", "Ustep", "Punkt", "Litera", "Kwota1", "Kwota2", "Kwota1p", "Kwota2p" };
        /// <summary>
        /// The labels match Pola by index, so both arrays must keep the same length and order.
        /// </summary>
        private static readonly string[] Napisy = { "Nazwa pozycji", "Artykuł", "Ustęp", "Punkt", "Litera", "Kwota 1", "Kwota 2", "Kwota 1 (poprz. rok)", "Kwota 2 (poprz. rok)" };
        private readonly TextBox[] tbPola = new TextBox[Pola.Length];
        private readonly Button btnOK = new Button();
        private readonly Button btnExit = new Button();

        public F_SprawozdaniaXML_Doch1_Add(int ID, int IDs, F_SprawozdaniaXML_Doch1.TypNoty Typ, int IDU, string Nazwa)
        {
            _ID = ID; _IDs = IDs; _Typ = Typ; _IDU = IDU;
            Text = (IDU == -1 ? "Dodanie pozycji - " : "Edycja pozycji - ") + Nazwa;
            Name = "F_SprawozdaniaXML_Doch1_Add";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            // With nine fields the height is 60 + 9 × 30 = 330, which leaves room for the buttons
            // placed 38 above the bottom.
            ClientSize = new System.Drawing.Size(640, 60 + Pola.Length * 30);
            for (int i = 0; i < Pola.Length; i++)
            {
                Controls.Add(new Label { Text = Napisy[i], Left = 12, Top = 15 + i * 30, Width = 180 });
                tbPola[i] = new TextBox();
                // Row i sits at 12 + i × 30; only the name box is wide.
                tbPola[i].SetBounds(200, 12 + i * 30, i == 0 ? 428 : 160, 23);
                if (i >= 5) { tbPola[i].TextAlign = HorizontalAlignment.Right; tbPola[i].Text = "0.00"; }
                Controls.Add(tbPola[i]);
            }
            btnOK.Text = "Zapisz"; btnOK.SetBounds(390, ClientSize.Height - 38, 110, 28); btnOK.Click += (s, e) => SaveData();
            btnExit.Text = "Anuluj"; btnExit.SetBounds(518, ClientSize.Height - 38, 110, 28); btnExit.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK); Controls.Add(btnExit);
            CancelButton = btnExit;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            // A new line keeps the empty text boxes and the 0.00 amounts.
            if (_IDU == -1) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM fksSprFinU WHERE ID=@ID", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@ID", _IDU);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            // If the line no longer exists, the defaults stay.
            if (dt.Rows.Count == 0) return;
            // A NULL text column shows as empty and a NULL amount as 0. Amounts are shown with N2
            // in the current culture, for example 1234.5 as 1,234.50 in en-US. The default
            // decimal.TryParse accepts that thousands separator, so the shown value parses back
            // when saved.
            for (int i = 0; i < Pola.Length; i++)
                tbPola[i].Text = i < 5 ? dt.Rows[0][Pola[i]] as string ?? string.Empty
                                       : (dt.Rows[0][Pola[i]] == DBNull.Value ? 0m : Convert.ToDecimal(dt.Rows[0][Pola[i]])).ToString("N2");
        }

        private void SaveData()
        {
            decimal[] kwoty = new decimal[4];
            // The amounts are checked before the name, and the first bad one stops the save.
            for (int i = 5; i < Pola.Length; i++)
                if (!decimal.TryParse(tbPola[i].Text, out kwoty[i - 5])) { MessageBox.Show("Nieprawidłowa kwota", "Uwaga"); return; }
            if (tbPola[0].Text.Trim().Length == 0) { MessageBox.Show("Podaj nazwę pozycji", "Uwaga"); return; }
            // The line hangs under the statement when _ID is given; otherwise it hangs under the
            // consolidated unit _IDs.
            string nadrz = _ID == -1 ? "ID_fksSprFinS" : "ID_fksSprFin";
            // An insert sets P to 0 and Lp to the highest Lp under the same parent and Typ plus
            // one, for example 6 after 1, 2 and 5, or 1 when there are none. An update leaves the
            // parent, Typ and Lp unchanged.
            string sql = _IDU == -1
                ? "INSERT INTO fksSprFinU (" + nadrz + ",Typ,P,Lp," + string.Join(",", Pola) + ",Aktualizacja,Uzytkownik) " +
                  "SELECT @Nadrz,@Typ,0,IsNull(MAX(Lp),0)+1,@" + string.Join(",@", Pola) + ",@A,@U FROM fksSprFinU WHERE " + nadrz + "=@Nadrz AND Typ=@Typ"
                : "UPDATE fksSprFinU SET " + string.Join(",", Array.ConvertAll(Pola, p => p + "=@" + p)) + ",Aktualizacja=@A,Uzytkownik=@U WHERE ID=@ID";
            try
            {
                using SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                // Every parameter is added for both statements; the INSERT ignores @ID, and the
                // UPDATE ignores @Nadrz and @Typ.
                cmd.Parameters.AddWithValue("@Nadrz", _ID == -1 ? _IDs : _ID);
                cmd.Parameters.AddWithValue("@Typ", (byte)_Typ);
                cmd.Parameters.AddWithValue("@ID", _IDU);
                for (int i = 0; i < Pola.Length; i++)
                    cmd.Parameters.AddWithValue("@" + Pola[i], i < 5 ? (object)tbPola[i].Text : kwoty[i - 5]);
                // Only the date part is stored.
                cmd.Parameters.AddWithValue("@A", DateTime.Now.Date);
                cmd.Parameters.AddWithValue("@U", CommonInfo.LoginName ?? string.Empty);
                cmd.ExecuteNonQuery();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        }
    }
}
