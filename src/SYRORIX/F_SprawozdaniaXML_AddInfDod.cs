/*
 * Collects one attachment of the statement introduction: a file, its description and, for a
 * consolidated statement, the unit it belongs to, picked from the fksSprFinS rows of the same JK
 * and year. The constructor lays out the controls, and Load fills the unit list through OpenData.
 * OK runs SaveData, which checks the input, splits the path into the Get* properties and closes
 * with OK. Cancel closes without SaveData, so the Get* values keep their defaults of -1 and empty.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// One attachment of the introduction: a file and its description; for a consolidated
    /// statement also the unit (fksSprFinS) it belongs to. The caller reads the Get* values.
    /// </summary>
    public class F_SprawozdaniaXML_AddInfDod : Form
    {
        private readonly TypSpraw _TypSpr;
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly int _JKU;
        private readonly ComboBox cbJK = new ComboBox();
        private readonly TextBox tbPlik = new TextBox();
        private readonly TextBox tbOpis = new TextBox();
        private readonly Button btnPlik = new Button();
        private readonly Button btnOK = new Button();
        private readonly Button btnExit = new Button();

        /// <summary>
        /// Set only when a consolidated statement is saved, so it stays -1 for every other type.
        /// </summary>
        public int GetJK { get; private set; } = -1;
        public string GetJKName { get; private set; } = string.Empty;
        public string GetFileName { get; private set; } = string.Empty;
        public string GetFilePath { get; private set; } = string.Empty;
        public string GetDescription { get; private set; } = string.Empty;

        /// <param name="JK">unit of the statement</param>
        /// <param name="RokObr">year of the statement</param>
        /// <param name="JKU">unit of the attachment (consolidated statements) or -1</param>
        /// <param name="FilePath">full path of the file, empty for a new attachment</param>
        /// <param name="Description">description of the attachment</param>
        /// <param name="TypSpr">statement type</param>
        public F_SprawozdaniaXML_AddInfDod(short JK, string RokObr, int JKU, string FilePath, string Description, TypSpraw TypSpr)
        {
            _JK = JK; _RokObr = RokObr; _JKU = JKU; _TypSpr = TypSpr;
            Text = "Załącznik do sprawozdania";
            Name = "F_SprawozdaniaXML_AddInfDod";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(640, 220);
            int y = 12;
            // Only consolidated statements get the unit row, and y then moves down 32, so the file
            // row sits at 44 instead of 12 and the description row at 76 instead of 44.
            if (_TypSpr == TypSpraw.Skonsolidowane)
            {
                Controls.Add(new Label { Text = "Jednostka", Left = 12, Top = y + 3, Width = 120 });
                cbJK.DropDownStyle = ComboBoxStyle.DropDownList;
                cbJK.SetBounds(140, y, 488, 23);
                Controls.Add(cbJK);
                y += 32;
            }
            Controls.Add(new Label { Text = "Plik", Left = 12, Top = y + 3, Width = 120 });
            // A null path shows as an empty box.
            tbPlik.SetBounds(140, y, 450, 23); tbPlik.Text = FilePath ?? string.Empty;
            btnPlik.Text = "..."; btnPlik.SetBounds(596, y, 32, 23); btnPlik.Click += (s, e) => WybierzPlik();
            y += 32;
            Controls.Add(new Label { Text = "Opis", Left = 12, Top = y + 3, Width = 120 });
            tbOpis.Multiline = true; tbOpis.SetBounds(140, y, 488, 60); tbOpis.Text = Description ?? string.Empty;
            Controls.Add(tbPlik); Controls.Add(btnPlik); Controls.Add(tbOpis);
            // OK calls SaveData instead of setting DialogResult, so the dialog stays open when a
            // check fails.
            btnOK.Text = "OK"; btnOK.SetBounds(390, 180, 110, 28); btnOK.Click += (s, e) => SaveData();
            btnExit.Text = "Anuluj"; btnExit.SetBounds(518, 180, 110, 28); btnExit.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK); Controls.Add(btnExit);
            CancelButton = btnExit;
            Load += (s, e) => OpenData();
        }

        private void OpenData()
        {
            // Other types have no unit list to fill.
            if (_TypSpr != TypSpraw.Skonsolidowane) return;
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT ID, NazwaSiedziba FROM fksSprFinS WHERE JK=@JK AND RokObr=@RokObr ORDER BY NazwaSiedziba", CommonInfo.Conn))
            {
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            cbJK.DisplayMember = "NazwaSiedziba";
            cbJK.ValueMember = "ID";
            cbJK.DataSource = dt;
            // -1 means no unit was given, so the first row of the list stays selected.
            if (_JKU != -1) cbJK.SelectedValue = _JKU;
        }

        private void WybierzPlik()
        {
            using OpenFileDialog ofd = new OpenFileDialog { Filter = "Wszystkie pliki (*.*)|*.*", FileName = tbPlik.Text };
            if (ofd.ShowDialog() == DialogResult.OK) tbPlik.Text = ofd.FileName;
        }

        private void SaveData()
        {
            // This is also false for empty text and for a directory path, so both are rejected
            // here.
            if (!File.Exists(tbPlik.Text))
            {
                MessageBox.Show("Wskaż istniejący plik", "Uwaga");
                return;
            }
            if (_TypSpr == TypSpraw.Skonsolidowane)
            {
                // SelectedValue is null when fksSprFinS has no rows for this unit and year.
                if (cbJK.SelectedValue == null) { MessageBox.Show("Wybierz jednostkę", "Uwaga"); return; }
                GetJK = Convert.ToInt32(cbJK.SelectedValue);
                // Text is the shown NazwaSiedziba of the chosen row.
                GetJKName = cbJK.Text;
            }
            // For example, C:\Dok\zal.pdf gives GetFileName zal.pdf and GetFilePath C:\Dok.
            GetFileName = Path.GetFileName(tbPlik.Text);
            GetFilePath = Path.GetDirectoryName(tbPlik.Text) ?? string.Empty;
            GetDescription = tbOpis.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
