/*
 * Edits one row of a caller-named table keyed by a caller-named column, with Nazwa, an optional
 * boolean column and an optional Aktualizacja/Uzytkownik stamp. On Load, LoadData reads the row
 * matching the starting symbol and caps the text boxes at the column widths. The Zapisz button and
 * the Save accelerator both call SaveIt. SaveIt validates the input, rejects a symbol held by
 * another row, and builds an INSERT or UPDATE from one column list that also drives its
 * parameters. The starting symbol decides between adding and editing and selects the row in each
 * query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Edits one row of a symbol + Nazwa dictionary (with an optional yes/no column and the
    /// Aktualizacja/Uzytkownik stamp). An empty symbol adds a row; a changed symbol renames it.
    /// After OK, CurrSymbol is the saved symbol.
    /// </summary>
    public class F_SlownikPozycja : Form
    {
        /// <summary>
        /// _symbol stays fixed as the key the dialog opened with. _flag null means the table has no
        /// boolean column to show or save.
        /// </summary>
        private readonly string _table, _key, _flag, _symbol;
        private readonly bool _stamp;
        internal readonly TextBox tbSymbol = new TextBox { Location = new Point(100, 12), Width = 80 };
        internal readonly TextBox tbNazwa = new TextBox { Location = new Point(100, 40), Width = 300 };
        internal readonly CheckBox chbFlag = new CheckBox { Location = new Point(100, 68), AutoSize = true };
        private readonly ErrorProvider errorProv = new ErrorProvider();

        public F_SlownikPozycja(string table, string key, string symbol, string title, string flagColumn, bool stamp, string flagText = null)
        {
            _table = table;
            _key = key;
            _flag = flagColumn;
            // Null becomes empty, so the Length checks throughout treat it as adding a new row.
            _symbol = symbol ?? string.Empty;
            _stamp = stamp;
            Text = (_symbol.Length == 0 ? "Dodaj - " : "Edycja - ") + title;
            Font = new Font("Microsoft Sans Serif", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            KeyPreview = true;
            ClientSize = new Size(420, 135);
            var btnSave = new Button { Text = "Zapisz", Location = new Point(240, 100) };
            var btnExit = new Button { Text = "Anuluj", Location = new Point(325, 100), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveIt();
            chbFlag.Text = flagText;
            // The checkbox appears only when a flag column was given; LoadData and SaveIt skip it
            // otherwise.
            chbFlag.Visible = _flag != null;
            Controls.AddRange(new Control[] { new Label { Text = "Symbol", Location = new Point(10, 15), AutoSize = true }, tbSymbol,
                new Label { Text = "Nazwa", Location = new Point(10, 43), AutoSize = true }, tbNazwa, chbFlag, btnSave, btnExit });
            CancelButton = btnExit;
            // KeyPreview, set above, lets this handler see keys whichever control has focus. Only
            // the key mapped to Save acts, and marking it handled stops further processing.
            KeyDown += (s, e) =>
            {
                if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)) && (Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Save)
                {
                    SaveIt();
                    e.Handled = true;
                }
            };
            Load += (s, e) => LoadData();
        }

        /// <summary>
        /// Empty until a save succeeds; it then holds the trimmed symbol actually written, which
        /// after a rename differs from the one passed in.
        /// </summary>
        public string CurrSymbol { get; private set; } = string.Empty;

        private void LoadData()
        {
            var dt = new DataTable();
            var cmd = new SqlCommand($"SELECT * FROM {_table} WHERE {_key}=@Symbol", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Symbol", _symbol);
            new SqlDataAdapter(cmd) { MissingSchemaAction = MissingSchemaAction.AddWithKey }.Fill(dt);
            // AddWithKey loads the schema even when no row matches, so MaxLength caps a new row's
            // boxes too. A non-positive MaxLength leaves the box at its default.
            if (dt.Columns[_key].MaxLength > 0) tbSymbol.MaxLength = dt.Columns[_key].MaxLength;
            if (dt.Columns["Nazwa"].MaxLength > 0) tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            // No row means adding, or that no row has this symbol; the boxes stay blank.
            if (dt.Rows.Count == 0) return;
            tbSymbol.Text = dt.Rows[0][_key] as string;
            tbNazwa.Text = dt.Rows[0]["Nazwa"] as string;
            // DBNull or any non-bool value leaves the box unchecked.
            if (_flag != null) chbFlag.Checked = dt.Rows[0][_flag] is bool b && b;
        }

        /// <summary>
        /// Writes the row; refuses an empty symbol or name and a symbol another row already holds.
        /// </summary>
        public void SaveIt()
        {
            // Trimming makes whitespace-only input count as empty and keeps surrounding spaces out
            // of the stored symbol.
            string symbol = tbSymbol.Text.Trim(), nazwa = tbNazwa.Text.Trim();
            // Each call also clears an earlier error once the field is filled.
            errorProv.SetError(tbSymbol, symbol.Length == 0 ? "Symbol jest polem wymaganym" : string.Empty);
            errorProv.SetError(tbNazwa, nazwa.Length == 0 ? "Nazwa jest polem wymaganym" : string.Empty);
            if (symbol.Length == 0 || nazwa.Length == 0) return;
            try
            {
                // The @Old condition excludes the row being edited, so keeping its own symbol is
                // not a conflict.
                var cmd = new SqlCommand($"SELECT COUNT(*) FROM {_table} WHERE {_key}=@Symbol AND {_key}<>@Old", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Symbol", symbol);
                cmd.Parameters.AddWithValue("@Old", _symbol);
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                    return;
                }
                // One list drives both statements. For example, key IDWojewodztwa with no flag and
                // no stamp gives "IDWojewodztwa,Nazwa", which yields VALUES
                // (@IDWojewodztwa,@Nazwa) or SET IDWojewodztwa=@IDWojewodztwa,Nazwa=@Nazwa.
                string cols = _key + ",Nazwa" + (_flag != null ? "," + _flag : "") + (_stamp ? ",Aktualizacja,Uzytkownik" : "");
                // An empty starting symbol inserts a row. Otherwise the row found by @Old is
                // updated, key included, which is how a rename takes effect.
                string sql = _symbol.Length == 0
                    ? $"INSERT INTO {_table} ({cols}) VALUES (@{cols.Replace(",", ",@")})"
                    : $"UPDATE {_table} SET " + string.Join(",", Array.ConvertAll(cols.Split(','), c => c + "=@" + c)) + $" WHERE {_key}=@Old";
                cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@" + _key, symbol);
                cmd.Parameters.AddWithValue("@Nazwa", nazwa);
                // Each name in cols gets a matching parameter here. @Old is bound for both
                // statements, though only UPDATE refers to it.
                cmd.Parameters.AddWithValue("@Old", _symbol);
                if (_flag != null) cmd.Parameters.AddWithValue("@" + _flag, chbFlag.Checked);
                if (_stamp)
                {
                    cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    // The stamp records local time and the login name, or an empty string when no
                    // login is set.
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                }
                cmd.ExecuteNonQuery();
                CurrSymbol = symbol;
                // Setting DialogResult closes the modal dialog with OK, which callers check before
                // reading CurrSymbol.
                DialogResult = DialogResult.OK;
            }
            catch (SqlException e)
            {
                // DialogResult is not set here, so the dialog stays open with the user's values
                // for another attempt.
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }
    }
}
