/*
 * Lets the user type search values for configured fields in dgMain, turns them into a SQL
 * condition and a column list, puts both into the SearchQuery template, runs the query on a
 * BackgroundWorker and shows the resulting DataTable in dgResults so one row can be picked. The
 * caller configures it through public properties, chiefly the parallel arrays Fields4Filter,
 * FieldsNames and Fields4FilterType, which share one index per grid row. Load checks those arrays
 * and Shown fills the grid from them. Wyszukaj starts the worker and pumps messages until
 * DataAreFilled turns true. Wybierz copies KeyValue, KeyDescr and the bound row from the current
 * result row before the form closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace lanroVio
{
    public partial class F_SearchForm : Form
    {
        /// <summary>
        /// Declaration order matters: Load adds the Operand combo items in this order, so an item's
        /// index equals the enum value, and every Enum.ToObject(..., Operand.Items.IndexOf(...))
        /// call depends on that.
        /// </summary>
        public enum Operands
        {
            Eqal,
            SmallerThan,
            BiggerThan,
            NotEqual,
            /// <summary>
            /// Like and StartsWith become SQL LIKE with % wildcards in BuildFilter; the other
            /// members become plain comparison operators.
            /// </summary>
            Like,
            StartsWith
        };

        /// <summary>
        /// Created in Load from the form's Name and applied to the form there; SaveSettings is
        /// called on it again in FormClosed.
        /// </summary>
        private FormSettingStore formSettings;
        /// <summary>
        /// Copied into the value column by AddFieldsToGrid only when its length equals
        /// Fields4Filter.Length; the DefaultValues getter refreshes it from the grid.
        /// </summary>
        private string[] _defaultValues = null;
        /// <summary>
        /// When set, SetDefaultField4Edit writes this operator into the row whose label matches
        /// DefaultField.
        /// </summary>
        private Operands? _defaultFieldOperand = null;
        /// <summary>
        /// One operator per grid row; a null entry or a length that differs from Fields4Filter
        /// makes AddFieldsToGrid use the type-based default instead.
        /// </summary>
        private Operands?[] _operands = null;
        /// <summary>
        /// Row index saved when dgMain loses focus and restored by btndgMainSelect_Click; it starts
        /// at 0.
        /// </summary>
        private int LastdgMainRow;
        /// <summary>
        /// Exit flag for the wait loop in Wyszukaj; bgw_DoWork sets it on success and
        /// bgw_RunWorkerCompleted sets it in every case.
        /// </summary>
        private bool DataAreFilled;
        /// <summary>
        /// Row bound to the result chosen in Wybierz, handed out by CurrentRow; null when no result
        /// row was current.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// The finished SQL text, built on the UI thread before RunWorkerAsync and read by
        /// GetTableData on the worker thread.
        /// </summary>
        private string _searchQueryText;

        /// <summary>
        /// DataGridView that swallows Enter and instead queues an Alt+letter keystroke, so Enter
        /// fires the button whose mnemonic is that letter (&amp;Szukaj for "s", &amp;Wybierz for
        /// "w").
        /// </summary>
        public class myDataGrid : DataGridView
        {
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public string Replacement4Enter { get { return _replacement4Enter; } set { _replacement4Enter = value; } }
            /// <summary>
            /// The letter sent together with Alt; Load sets it to "s" for dgMain and "w" for
            /// dgResults.
            /// </summary>
            string _replacement4Enter = "s";
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter)
                {
                    // In SendKeys syntax "%" means Alt, so "%s" is Alt+S; returning true skips the
                    // grid's own Enter handling.
                    SendKeys.Send("%" + _replacement4Enter);
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// Result column whose value Wybierz returns as KeyValue; only the part after the last dot
        /// is compared with result column names, e.g. "t.Id" matches a column named "Id".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string KeyField { get; set; } = string.Empty;
        /// <summary>
        /// When false, bgw_RunWorkerCompleted hides the result column matching KeyField.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool KeyFieldVisble { get; set; } = true;
        /// <summary>
        /// When true, BuildFieldList puts KeyField first in the select list unless it already
        /// appears in FieldsNames or AddOnFieldsNames.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AddKeyFieldToFields { get; set; } = true;
        /// <summary>
        /// Filled by Wybierz from the KeyFieldColDescr columns of the chosen row.
        /// </summary>
        public string KeyDescr { get; private set; } = string.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ConnectionString { get; set; } = string.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string DefaultField { get; set; } = string.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SearchQuery { get; set; } = string.Empty;

        /// <summary>
        /// The header alignment is set here because the designer's MiddleCenter style on Operand
        /// applies only to its cells, not to the header.
        /// </summary>
        public F_SearchForm()
        {
            InitializeComponent();
            dgMain.Columns["Operand"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgMain.Focus();
        }

        /// <summary>
        /// Labels shown in the grid's first column, one row each; Load requires the same length as
        /// FieldsNames and Fields4FilterType.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] Fields4Filter { get; set; }
        /// <summary>
        /// SQL column expressions used in the WHERE text and the select list, at the same index as
        /// their Fields4Filter label.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] FieldsNames { get; set; }
        /// <summary>
        /// Column aliases added by AddAlternativeNames; used only when the length equals
        /// FieldsNames.Length, and an empty entry keeps the plain name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] AlternativeFieldNames { get; set; }
        /// <summary>
        /// Cleared when a search starts and in Wybierz; stays null when no result column matches
        /// KeyField.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object KeyValue { get; set; }

        /// <summary>
        /// Returns the row stored by the last Wybierz call, or null.
        /// </summary>
        public DataRowView CurrentRow()
        {
            return drv;
        }

        /// <summary>
        /// Type code per field, "S", "D", "N" or "B", that decides in BuildFilter how the typed
        /// value is converted and quoted; "S" also makes Like the default operator in
        /// AddFieldsToGrid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] Fields4FilterType { get; set; }
        /// <summary>
        /// Header texts for the AddOnFieldsNames columns, matched by index in
        /// bgw_RunWorkerCompleted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] AddOnFields { get; set; }
        /// <summary>
        /// Extra columns appended to the select list; they get no row in the search grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] AddOnFieldsNames { get; set; }

        /// <summary>
        /// Result column names whose values in the chosen row Wybierz joins into KeyDescr.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] KeyFieldColDescr { get; set; }
        /// <summary>
        /// The getter scans the grid for the row labelled DefaultField and turns its combo text
        /// back into an enum through its item index; with no matching row it returns the stored
        /// value. Text not found in Items gives index -1, which converts to an Operands value with
        /// no name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Operands? DefaultFieldOperand
        {
            get
            {
                for (int i = 0; i < dgMain.RowCount; i++)
                {
                    if (dgMain[0, i].Value.ToString().Equals(DefaultField, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _defaultFieldOperand = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
                    }
                }
                return _defaultFieldOperand;
            }
            set { _defaultFieldOperand = value; }
        }
        /// <summary>
        /// The getter allocates an array of Fields4Filter.Length when none is stored and copies the
        /// value column only when the grid row count equals the array length; null or non-string
        /// cells become empty strings. Before the grid is filled its row count is 0, so the stored
        /// values come back unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] DefaultValues
        {
            get
            {
                if (_defaultValues == null)
                {
                    _defaultValues = new string[Fields4Filter.Length];
                }
                if (dgMain.Rows.Count == _defaultValues.Length)
                {
                    for (int i = 0; i < dgMain.Rows.Count; i++)
                    {
                        _defaultValues[i] = dgMain[2, i].Value as string ?? string.Empty;
                    }
                }
                return _defaultValues;
            }
            set { _defaultValues = value; }
        }
        /// <summary>
        /// The getter reallocates when the array is null or shorter than the row count, then
        /// converts every row's combo text to an operator by item index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Operands?[] FieldOperands
        {
            get
            {
                if (_operands == null || _operands.Length < dgMain.RowCount) _operands = new Operands?[dgMain.RowCount];
                for (int i = 0; i < dgMain.RowCount; i++)
                {
                    _operands[i] = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value));
                }
                return _operands;
            }
            set { _operands = value; }
        }
        /// <summary>
        /// When no row yields a condition, BuildFilter returns "1=1" instead of an empty string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AlwaysReturnResults { get; set; }
        /// <summary>
        /// When true, Shown starts a search as soon as the grid is filled.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AutoSearch { get; set; }

        /// <summary>
        /// Creates one grid row per Fields4Filter label, fills the operator and default value
        /// columns, then moves the splitter so the search panel fits its rows.
        /// </summary>
        private void AddFieldsToGrid()
        {
            int i = 0;
            if (Fields4Filter != null)
            {
                dgMain.RowCount = Fields4Filter.Length;
                foreach (string s in Fields4Filter)
                {
                    dgMain[0, i].Value = s;
                    // Stored operators are used only when the array matches the field count and
                    // the entry has a value; otherwise text fields ("S") start with Like and all
                    // others with Eqal.
                    if (_operands == null || _operands.Length != Fields4Filter.Length || !_operands[i].HasValue)
                    {
                        if (Fields4FilterType[i] == "S")
                        {
                            dgMain[1, i].Value = Operand2String(Operands.Like);
                        }
                        else
                        {
                            dgMain[1, i].Value = Operand2String(Operands.Eqal);
                        }
                    }
                    else
                    {
                        dgMain[1, i].Value = Operand2String(_operands[i]);
                    }
                    i++;
                }
                // Default values are applied only when their count equals the field count;
                // otherwise the value column stays empty.
                if (_defaultValues != null && Fields4Filter.Length == _defaultValues.Length)
                {
                    for (i = 0; i < _defaultValues.Length; i++) dgMain[2, i].Value = _defaultValues[i];
                }

            }

            // After the loop i equals the row count (0 when Fields4Filter is null). With row
            // height 22, divider 0 and header 23, three rows give 22*3+23+10 = 99.
            int w = (dgMain.RowTemplate.Height + dgMain.RowTemplate.DividerHeight) * i + dgMain.ColumnHeadersHeight + 10;
            // The splitter moves only when the container is more than twice that height, so the
            // results panel stays larger than the search panel.
            if (splitCont.Height > w * 2)
            {
                splitCont.SplitterDistance = w;
            }
        }
        /// <summary>
        /// Finds the first row whose label equals DefaultField, applies _defaultFieldOperand to it,
        /// puts the cursor in its value cell and starts editing; with no match nothing changes.
        /// </summary>
        private void SetDefaultField4Edit()
        {
            for (int i = 0; i < dgMain.RowCount; i++)
            {
                if (dgMain[0, i].Value.ToString().Equals(DefaultField, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (_defaultFieldOperand != null)
                    {
                        dgMain[1, i].Value = Operand2String(_defaultFieldOperand.Value);
                    }
                    DataGridViewCell c = dgMain.Rows[i].Cells[2];
                    dgMain.CurrentCell = c;
                    dgMain.BeginEdit(false);
                    break;
                }
            }
        }
        /// <summary>
        /// Builds the WHERE text from every row with a non-empty value as "(column operator value)
        /// AND " pieces, then trims the tail.
        /// </summary>
        private string BuildFilter()
        {
            string fl = "";
            StringBuilder sF = new StringBuilder();
            string s = "";
            string w = "";
            string o = "";

            // Records the current row's label in DefaultField as a side effect, so DefaultField
            // and the DefaultFieldOperand getter later refer to that row.
            if (dgMain.CurrentCell.RowIndex >= 0)
            {
                DefaultField = dgMain[0, dgMain.CurrentCell.RowIndex].Value.ToString();
            }
            for (int i = 0; i < dgMain.RowCount; i++)
            {
                // Rows with an empty value cell add nothing to the filter.
                if (Convert.ToString(dgMain[2, i].Value) != "")
                {
                    string type = Fields4FilterType[i];
                    switch (type)
                    {
                        case "S":
                            // Single quotes are doubled so the value stays one string literal
                            // inside the quoted template.
                            w = Convert.ToString(dgMain[2, i].Value).Replace("'", "''");
                            s = "({0} {1} '{2}') AND ";
                            break;
                        case "D":
                            // The value is parsed with Convert.ToDateTime and written as eight
                            // digits in yyyyMMdd form inside quotes; input that does not parse
                            // clears the cell and leaves w empty, so the row is skipped.
                            try { w = Convert.ToDateTime(dgMain[2, i].Value).ToString("yyyyMMdd"); }
                            catch { w = ""; dgMain[2, i].Value = ""; }
                            s = "({0} {1} '{2}') AND ";
                            break;
                        case "N":
                            try
                            {
                                w = string.Empty;
                                // A whole number is written without decimals, so 12.00 gives "12";
                                // a fraction uses the invariant culture, so 12.5 gives "12.5".
                                // Input that does not convert, including a value outside the long
                                // range in the cast, clears the cell.
                                decimal wN = Convert.ToDecimal(dgMain[2, i].Value);
                                if (wN == (long)wN)
                                {
                                    w = ((long)wN).ToString();
                                }
                                else
                                {
                                    w = wN.ToString(CultureInfo.InvariantCulture);
                                }

                            }
                            catch { w = ""; dgMain[2, i].Value = ""; }
                            s = "({0} {1} {2}) AND ";
                            break;
                        case "B":
                            // The upper-cased text is checked against fixed tokens that map to 1
                            // or 0; any other text leaves w empty and skips the row.
                            switch (Convert.ToString(dgMain[2, i].Value).ToUpper())
                            {
                                case "TAK": w = "1"; break;
                                case "PRAWDA": w = "1"; break;
                                case "TRUE": w = "1"; break;
                                case "1": w = "1"; break;
                                case "T": w = "1"; break;
                                case "Y": w = "1"; break;
                                case "YES": w = "1"; break;
                                case "NIE": w = "0"; break;
                                case "NO": w = "0"; break;
                                case "FAŁSZ": w = "0"; break;
                                case "FALSE": w = "0"; break;
                                case "0": w = "0"; break;
                                case "N": w = "0"; break;
                                default: w = ""; break;
                            }
                            s = "({0} {1} {2}) AND ";
                            break;
                        default:
                            break;
                    }
                    // An empty w here means conversion failed or produced nothing, so no condition
                    // is added.
                    if (w != "")
                    {
                        // The combo text's item index becomes the operator, which is valid because
                        // Load adds the items in enum order.
                        switch ((Operands)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(dgMain[1, i].Value)))
                        {
                            case Operands.Eqal:
                                o = "=";
                                break;
                            case Operands.BiggerThan:
                                o = ">";
                                break;
                            case Operands.SmallerThan:
                                o = "<";
                                break;
                            case Operands.NotEqual:
                                o = "<>";
                                break;
                            case Operands.Like:
                                o = "Like";
                                // The "S" and "D" templates already quote the value, so only "N"
                                // and "B" values get their own quotes; an "N" value 12 with Like
                                // gives (column Like '%12%').
                                w = "%" + w + "%";
                                if (Fields4FilterType[i] != "S" && Fields4FilterType[i] != "D") w = "'" + w + "'";
                                break;
                            case Operands.StartsWith:
                                // Only a trailing wildcard is added, so a text value Ab gives
                                // (column Like  'Ab%').
                                o = "Like ";
                                w = w + "%";
                                if (Fields4FilterType[i] != "S" && Fields4FilterType[i] != "D") w = "'" + w + "'";
                                break;
                            default:
                                o = "=";
                                break;
                        }
                        // The SQL column comes from FieldsNames; the label in column 0 is not used
                        // here.
                        sF.Append(string.Format(s, FieldsNames[i], o, w));
                    }
                }
            }
            // Removing the last four characters drops "AND " but keeps the space before it: "(a =
            // 1) AND " becomes "(a = 1) ". Any appended piece is longer than 3 characters, so the
            // length test means at least one condition exists.
            if (sF.Length > 3) fl = sF.ToString().Substring(0, sF.ToString().Length - 4);
            else if (AlwaysReturnResults) fl = "1=1";
            return fl;
        }
        /// <summary>
        /// Returns the comma-separated select list: KeyField first when required, then FieldsNames,
        /// then AddOnFieldsNames. With KeyField "t.Id", FieldsNames {"t.Name","t.City"} and no
        /// add-ons it gives "t.Id,t.Name,t.City"; Array.Exists compares exactly and
        /// case-sensitively.
        /// </summary>
        private string BuildFieldList()
        {
            string fl = "";
            if (KeyField.Length > 0 && AddKeyFieldToFields &&
                !Array.Exists(FieldsNames, delegate(System.String element) { return element == KeyField; }))
            {
                if (AddOnFieldsNames != null)
                {
                    if (!Array.Exists(AddOnFieldsNames, delegate(System.String element) { return element == KeyField; }))
                        fl = KeyField + ",";
                }
                else fl = KeyField + ",";
            }
            if (AddOnFieldsNames != null)
                return fl + string.Join(",", FieldsNames) + "," + string.Join(",", AddOnFieldsNames);
            else
                return fl + string.Join(",", FieldsNames);
        }

        /// <summary>
        /// Uses plain substring replacement, so every occurrence of a field name in the list
        /// becomes "name AS alias"; "t.Name" with alias "Nazwa" gives "t.Name AS Nazwa".
        /// </summary>
        private string AddAlternativeNames(string dispFields)
        {
            if (AlternativeFieldNames == null || AlternativeFieldNames.Length == 0 || AlternativeFieldNames.Length != FieldsNames?.Length)
            {
                return dispFields;
            }
            for (int i = 0; i < FieldsNames.Length; i++)
            {
                if (!AlternativeFieldNames[i].Equals(string.Empty))
                    dispFields = dispFields.Replace(FieldsNames[i], FieldsNames[i] + " AS " + AlternativeFieldNames[i]);
            }
            return dispFields;
        }

        /// <summary>
        /// Produces the display texts that Load puts into the Operand combo and AddFieldsToGrid
        /// writes into cells; the text must match an item exactly for IndexOf to find it. Null
        /// gives "=".
        /// </summary>
        private static string Operand2String(Operands? op)
        {
            string o = "=";
            if (op.HasValue)
            {
                switch (op)
                {
                    case Operands.Eqal:
                        o = "=";
                        break;
                    case Operands.BiggerThan:
                        o = ">";
                        break;
                    case Operands.SmallerThan:
                        o = "<";
                        break;
                    case Operands.NotEqual:
                        o = "<>";
                        break;
                    case Operands.Like:
                        o = "Podobne";
                        break;
                    case Operands.StartsWith:
                        o = "Zaczyna się od";
                        break;
                    default:
                        break;
                }
            }
            return o;
        }
        /// <summary>
        /// Empty text gives null; other text is converted through its index in Operand.Items, and
        /// text not in the list gives index -1.
        /// </summary>
        private Operands? String2Operand(string op)
        {
            Operands? o;
            if (op == string.Empty) return null;
            try
            {
                o = (Operands?)Enum.ToObject(typeof(Operands), Operand.Items.IndexOf(op));
            }
            catch
            {
                o = null;
            }
            return o;
        }
        #region events
        /// <summary>
        /// Runs a search: clears old results, builds the query text, starts bgw and waits on the UI
        /// thread while the timer animates the progress bar.
        /// </summary>
        private void Wyszukaj()
        {
            // btnSearch stays disabled while a search runs, so a nested call arriving through
            // DoEvents (for example Enter sending Alt+S) returns here.
            if (!btnSearch.Enabled) return;
            btnChoose.Enabled = false;
            dgResults.DataSource = null;
            DataAreFilled = false;
            progressBar.Value = progressBar.Minimum;
            // Returns before the try block, so the progress bar is never shown and the timer never
            // started for this call.
            if (bgw.IsBusy) return;
            progressBar.Visible = true;
            timer.Start();
            Application.DoEvents();
            try
            {
                KeyValue = null;
                // Example: "SELECT <DisplayFields> FROM T WHERE <SearchFields>" with one text
                // field t.Name holding Ab and Like becomes SELECT t.Name FROM T WHERE (t.Name Like
                // '%Ab%') .
                _searchQueryText = SearchQuery.Replace("<SearchFields>", BuildFilter()).Replace("<DisplayFields>", AddAlternativeNames(BuildFieldList()));
                btnSearch.Enabled = false;
                Application.DoEvents();
                bgw.RunWorkerAsync();
                // DoEvents keeps processing messages, which lets the timer tick and lets
                // bgw_RunWorkerCompleted run on this thread and set DataAreFilled.
                while (!DataAreFilled)
                {
                    Application.DoEvents();
                }
                // By this point the worker has already finished.
                bgw.CancelAsync();
                btnSearch.Enabled = true;
            }
            finally
            {
                timer.Stop();
                progressBar.Visible = false;
                // When rows came back, bgw_RunWorkerCompleted has already focused dgResults.
                if (dgResults.Rows.Count == 0) dgMain.Focus();
            }
        }
        /// <summary>
        /// Reads the current result row: KeyValue from the first column whose name matches the last
        /// dot segment of KeyField, KeyDescr from the KeyFieldColDescr columns in their listed
        /// order, and drv from the row's bound DataRowView.
        /// </summary>
        private void Wybierz()
        {
            int i;
            KeyValue = null;
            KeyDescr = "";
            string[] tmpS = KeyField.Split('.');
            string fieldDispName = tmpS.Length > 0 ? tmpS[tmpS.Length - 1] : KeyField;
            drv = null;
            if (dgResults.CurrentRow != null)
            {
                drv = (DataRowView)(dgResults.CurrentRow.DataBoundItem);
                if (dgResults.CurrentRow.Index >= 0)
                {
                    for (i = 0; i < dgResults.ColumnCount; i++)
                    {
                        if (dgResults.Columns[i].DataPropertyName.Equals(fieldDispName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            KeyValue = dgResults[i, dgResults.CurrentRow.Index].Value;
                            break;
                        }
                    }
                    if (KeyFieldColDescr != null)
                    {
                        for (int j = 0; j < KeyFieldColDescr.Length; j++)
                        {
                            for (i = 0; i < dgResults.ColumnCount; i++)
                            {
                                if (dgResults.Columns[i].DataPropertyName.Equals(KeyFieldColDescr[j], StringComparison.InvariantCultureIgnoreCase))
                                {
                                    // DBNull values are skipped and each value keeps its
                                    // separator, so values "ABC" and 12 give "ABC; 12; ".
                                    KeyDescr = KeyDescr + (dgResults[i, dgResults.CurrentRow.Index].Value != DBNull.Value ? dgResults[i, dgResults.CurrentRow.Index].Value + "; " : "");
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies stored settings, then sets the Enter replacements so Enter in the search grid
        /// fires Szukaj (Alt+S) and in the results fires Wybierz (Alt+W).
        /// </summary>
        private void F_SearchForm_Load(object sender, EventArgs e)
        {
            formSettings = new FormSettingStore(this.Name);
            formSettings.ApplySettings(this);

            dgMain.Replacement4Enter = "s";
            dgResults.Replacement4Enter = "w";
            // On bad configuration a message is shown and Close is called, but the method does not
            // return, so the operator loop below still runs.
            if (Fields4Filter == null || FieldsNames == null || Fields4FilterType == null || SearchQuery == null ||
                Fields4Filter.Length != FieldsNames.Length || Fields4Filter.Length != Fields4FilterType.Length)
            {
                MessageBox.Show("Musisz ustawić właściwości: Field4FilterType, Fields4Filter i FiledsName o tej samej liczbie elementów oraz koniecznie SearchQuery");
                this.Close();
            }
            // Items are added in enum order so that an item's index equals its enum value.
            foreach (Operands o in Enum.GetValues(typeof(Operands)))
            {
                Operand.Items.Add(Operand2String(o));
            }
        }
        /// <summary>
        /// The grid is filled here, after Load's checks; SetDefaultField4Edit needs the rows, and
        /// AutoSearch runs last so the default field is already set.
        /// </summary>
        private void F_SearchForm_Shown(object sender, EventArgs e)
        {
            btnCancel.Focus();
            AddFieldsToGrid();
            dgMain.Focus();
            SetDefaultField4Edit();
            if (AutoSearch) Wyszukaj();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Draws the label vertically: the origin is moved to the bottom edge and rotated 270
        /// degrees, and the layout rectangle swaps width and height so the text is centred along
        /// the button's length.
        /// </summary>
        private void btndgMainSelect_Paint(object sender, PaintEventArgs e)
        {
            String str = "1. Wyszukiwanie";
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            SizeF txtSize = e.Graphics.MeasureString(str, btndgMainSelect.Font);
            SizeF clipSize = e.Graphics.VisibleClipBounds.Size;
            e.Graphics.TranslateTransform(0, clipSize.Height);
            e.Graphics.RotateTransform(270);
            e.Graphics.DrawString(str, btndgMainSelect.Font, Brushes.Black, new RectangleF(0, 0, clipSize.Height, clipSize.Width), sf);
            e.Graphics.ResetTransform();
        }
        /// <summary>
        /// Returns focus to the search grid at the value cell of the row that was current when it
        /// was last left.
        /// </summary>
        private void btndgMainSelect_Click(object sender, EventArgs e)
        {
            dgMain.Focus();
            if (dgMain.Rows.Count > 0 && LastdgMainRow < dgMain.Rows.Count)
            {
                dgMain.CurrentCell = dgMain[2, LastdgMainRow];
            }
        }
        private void dgMain_Leave(object sender, EventArgs e)
        {
            // Read back by btndgMainSelect_Click.
            LastdgMainRow = dgMain.CurrentCell.RowIndex;
        }
        /// <summary>
        /// Column 0 holds read-only labels, so the cursor is moved to the value column of the same
        /// row; the nested SelectionChanged then sees column 2 and stops.
        /// </summary>
        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewCell cc = dgMain.CurrentCell;
            if (cc != null && cc.ColumnIndex == 0)
            {
                dgMain.CurrentCell = dgMain[2, dgMain.CurrentCell.RowIndex];
            }
        }
        private void btnResultsSelect_Click(object sender, EventArgs e)
        {
            // dgResults may not accept focus, for example when no results are shown.
            if (dgResults.CanFocus)
                dgResults.Focus();
        }
        /// <summary>
        /// Same rotated drawing as btndgMainSelect_Paint, with the results label.
        /// </summary>
        private void btnResultsSelect_Paint(object sender, PaintEventArgs e)
        {
            String str = "2. Wyniki";
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            SizeF txtSize = e.Graphics.MeasureString(str, btnResultsSelect.Font);
            SizeF clipSize = e.Graphics.VisibleClipBounds.Size;
            e.Graphics.TranslateTransform(0, clipSize.Height);
            e.Graphics.RotateTransform(270);
            e.Graphics.DrawString(str, btnResultsSelect.Font, Brushes.Black, new RectangleF(0, 0, clipSize.Height, clipSize.Width), sf);
            e.Graphics.ResetTransform();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Wyszukaj();
        }
        /// <summary>
        /// Runs on the worker thread; an exception becomes the Result so bgw_RunWorkerCompleted can
        /// show it on the UI thread. DataAreFilled is set here only on success.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = GetTableData();
                DataAreFilled = true;
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }
        /// <summary>
        /// Fires every 1000 ms while Wyszukaj waits; the bar steps up and wraps to its minimum at
        /// the maximum.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (progressBar.Value < progressBar.Maximum)
            {
                progressBar.PerformStep();
            }
            else
            {
                progressBar.Value = progressBar.Minimum;
            }
        }
        /// <summary>
        /// Fills a new DataTable with the prepared query. AddWithKey makes Fill load key and schema
        /// information, including the MaxLength that bgw_RunWorkerCompleted uses for column widths.
        /// </summary>
        private DataTable GetTableData()
        {
            bgw.ReportProgress(0);
            DataTable dt = new DataTable();
            using (SqlConnection conn = CommonInfo.NewConnection(ConnectionString))
            using (SqlDataAdapter a = new SqlDataAdapter())
            {
                a.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                a.SelectCommand = new SqlCommand(_searchQueryText, conn);
                a.Fill(dt);
            }
            bgw.ReportProgress(100);
            return dt;
        }
        /// <summary>
        /// Runs on the UI thread once the worker ends: sets the flag that ends Wyszukaj's loop,
        /// reports an error, or binds the table and then sets widths, headers, the hidden key
        /// column and an initial sort.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataAreFilled = true;
            if (e.Result is Exception)
                MessageBox.Show(((Exception)e.Result).Message);
            if (e.Result is DataTable)
            {
                string[] tmpS, tmpA;
                string fieldDispName;
                DataTable dt = e.Result as DataTable;
                dgResults.DataSource = dt;
                if (((DataTable)e.Result).Rows.Count > 0)
                {
                    btnChoose.Enabled = true;
                }
                int i;
                for (i = 0; i < dgResults.ColumnCount; i++)
                {
                    // Grid columns are indexed like table columns, since the grid creates them
                    // from the table. Numbers are right-aligned and dates centred, both at a fixed
                    // 80 px; other columns fill by MaxLength capped at 60, with -1 treated as 5,
                    // so nvarchar(200) weighs 60 and varchar(10) weighs 10.
                    if (dt.Columns[i].DataType == typeof(float) ||
                        dt.Columns[i].DataType == typeof(double) ||
                        dt.Columns[i].DataType == typeof(decimal) ||
                        dt.Columns[i].DataType == typeof(byte) ||
                        dt.Columns[i].DataType == typeof(short) ||
                        dt.Columns[i].DataType == typeof(int) ||
                        dt.Columns[i].DataType == typeof(long))
                    {
                        dgResults.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgResults.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgResults.Columns[i].Width = 80;
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    }
                    else if (dt.Columns[i].DataType == typeof(DateTime))
                    {
                        dgResults.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgResults.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgResults.Columns[i].Width = 80;
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    }
                    else
                    {
                        dgResults.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        int l = dt.Columns[i].MaxLength;
                        if (l > 60) l = 60;
                        if (l == -1) l = 5;
                        dgResults.Columns[i].FillWeight = l;
                    }
                }
                // Replaces each matching header with its Fields4Filter label, matching the last
                // dot segment of the alias or name; any error for a field is ignored and the loop
                // goes on.
                for (i = 0; i < FieldsNames.Length; i++)
                {
                    try
                    {
                        if (AlternativeFieldNames != null && AlternativeFieldNames.Length == FieldsNames.Length && !AlternativeFieldNames[i].Equals(string.Empty))
                            tmpS = AlternativeFieldNames[i].Split('.');
                        else tmpS = FieldsNames[i].Split('.');
                        fieldDispName = tmpS.Length > 0 ? tmpS[tmpS.Length - 1] : FieldsNames[i];
                        for (int j = 0; j < dgResults.ColumnCount; j++)
                        {
                            if (dgResults.Columns[j].DataPropertyName.Equals(fieldDispName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Columns[j].HeaderText = Fields4Filter[i];
                                break;
                            }
                        }
                    }
                    catch { }
                }
                // Add-on headers come from AddOnFields at the same index.
                if (AddOnFieldsNames != null)
                {
                    for (i = 0; i < AddOnFieldsNames.Length; i++)
                    {
                        tmpS = AddOnFieldsNames[i].Split('.');
                        fieldDispName = tmpS.Length > 0 ? tmpS[tmpS.Length - 1] : AddOnFieldsNames[i];
                        for (int j = 0; j < dgResults.ColumnCount; j++)
                        {
                            if (dgResults.Columns[j].DataPropertyName.Equals(fieldDispName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Columns[j].HeaderText = AddOnFields[i];
                                break;
                            }
                        }
                    }
                }

                // Hides every result column whose name matches the last dot segment of KeyField.
                if (!KeyFieldVisble)
                {
                    tmpS = KeyField.Split('.');
                    fieldDispName = tmpS.Length > 0 ? tmpS[tmpS.Length - 1] : KeyField;
                    for (i = 0; i < dgResults.ColumnCount; i++)
                    {
                        if (dgResults.Columns[i].DataPropertyName.Equals(fieldDispName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            dgResults.Columns[i].Visible = false;
                        }
                    }
                }
                // posortuj raz
                for (i = 0; i < dgMain.Rows.Count; i++)
                {
                    // Sorts ascending by the column of the first search row that has a value; the
                    // outer break stops after that row whether or not a matching column was found.
                    if (Convert.ToString(dgMain[2, i].Value) != "")
                    {
                        for (int j = 0; j < dgResults.Columns.Count; j++)
                        {
                            if (AlternativeFieldNames != null && AlternativeFieldNames.Length == FieldsNames.Length && !AlternativeFieldNames[i].Equals(string.Empty))
                                tmpA = AlternativeFieldNames[i].Split('.');
                            else tmpA = FieldsNames[i].Split('.');
                            fieldDispName = tmpA.Length > 0 ? tmpA[tmpA.Length - 1] : FieldsNames[i];

                            if (dgResults.Columns[j].DataPropertyName.Equals(fieldDispName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                dgResults.Sort(dgResults.Columns[j], ListSortDirection.Ascending);
                                break;
                            }
                        }
                        break;
                    }
                }
                // Moves focus to the results, so Enter in them fires Wybierz.
                dgResults.Focus();
            }
        }
        /// <summary>
        /// KeyPreview is on, so Alt+1 and Alt+2 reach this handler whichever child control has
        /// focus.
        /// </summary>
        private void F_SearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e != null && e.Alt && e.KeyCode == Keys.D1)
            {
                btndgMainSelect_Click(sender, EventArgs.Empty);
            }
            if (e != null && e.Alt && e.KeyCode == Keys.D2)
            {
                btnResultsSelect_Click(sender, EventArgs.Empty);
            }
        }
        private void F_SearchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // formSettings is set in Load.
            formSettings.SaveSettings(this);
        }
        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Wybierz runs before Close so the caller can read KeyValue, KeyDescr and CurrentRow
            // afterwards.
            Wybierz();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void F_SearchForm_Leave(object sender, EventArgs e)
        {
            // The form closes as soon as it loses focus to another control outside it.
            Close();
        }
        /// <summary>
        /// Selects only when a data cell is hit, not a header; the cell becomes current so Wybierz
        /// reads that row.
        /// </summary>
        private void dgResults_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Windows.Forms.DataGridView.HitTestInfo hti = dgResults.HitTest(e.X, e.Y);
                if (hti != null && hti.Type == DataGridViewHitTestType.Cell && hti.ColumnIndex >= 0 && hti.RowIndex >= 0)
                {
                    dgResults.CurrentCell = dgResults[hti.ColumnIndex, hti.RowIndex];
                    Wybierz();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        /// <summary>
        /// Return in the results chooses the current row and closes with OK; Handled stops further
        /// processing of the key.
        /// </summary>
        private void dgResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Wybierz();
                DialogResult = DialogResult.OK;
                e.Handled = true;
                Close();
            }
        }
        /// <summary>
        /// BeginEdit(true) selects the cell's text, so typing replaces the previous value.
        /// </summary>
        private void dgMain_Enter(object sender, EventArgs e)
        {
            if (dgMain.CurrentCell != null)
            {
                dgMain.BeginEdit(true);
            }
        }
        #endregion
    }
}
