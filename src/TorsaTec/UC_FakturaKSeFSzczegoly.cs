/*
 * A Windows Forms control that parses an invoice XML document and shows its lines and its tax-rate
 * totals in two read-only grids. LoadInvoice first clears both tables, finds the "Fa" element
 * under the root, and adds one dtPozycje row per "FaWiersz" child. It then adds a dtVat row for
 * each P_13_* total that parses as a number. The grids are bound to these two tables. When a price
 * or value column mixes net and gross amounts, the flags set during loading make the
 * cell-formatting handler add the kind after each amount.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TorsaTec
{
    public class UC_FakturaKSeFSzczegoly : UserControl
    {
        /// <summary>
        /// Set by LoadInvoice when some lines carry P_9A and others only P_9B;
        /// DgPozycje_CellFormatting reads it to decide whether to add the kind to price cells.
        /// </summary>
        private bool mieszaneCeny;
        private bool mieszaneWartosci;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both tables get their columns once, at construction; Clear removes only rows, so the
        /// grid columns configured below keep existing.
        /// </summary>
        private readonly DataTable dtPozycje = CreateInvoiceLinesTable();
        private readonly DataTable dtVat = CreateVatSummaryTable();

        public UC_FakturaKSeFSzczegoly()
        {
            InitializeComponent();

            // With its own binding context the grid can build its columns from the table as soon
            // as DataSource is set, so the column lookups that follow can find them.
            dgPozycje.BindingContext = new BindingContext();
            dgPozycje.DataSource = dtPozycje;
            // These two columns are kept hidden only so DgPozycje_CellFormatting can read each
            // row's "netto"/"brutto" kind.
            dgPozycje.Columns["RodzajCeny"].Visible = false;
            dgPozycje.Columns["RodzajWartosci"].Visible = false;
            dgPozycje.CellFormatting += DgPozycje_CellFormatting;

            dgVat.DataSource = dtVat;
            ConfigureColumns();
        }

        /// <summary>
        /// Looks columns up by name, so it must run after both DataSource assignments have created
        /// the columns.
        /// </summary>
        private void ConfigureColumns()
        {
            var nrWiersza = dgPozycje.Columns["NrWiersza"];
            nrWiersza.HeaderText = "Nr wiersza";
            nrWiersza.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            nrWiersza.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            var nazwa = dgPozycje.Columns["Nazwa"];
            nazwa.HeaderText = "Nazwa";
            nazwa.Width = 300;
            nazwa.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Rows grow in height so that wrapped names in the 300-pixel Nazwa column show in
            // full.
            dgPozycje.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            var jm = dgPozycje.Columns["JM"];
            jm.Width = 50;
            jm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            jm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgPozycje.Columns["Ilosc"].HeaderText = "Ilość";

            foreach (string columnName in new[] { "Ilosc", "Cena", "Wartosc" })
            {
                AlignRight(dgPozycje.Columns[columnName]);
            }

            ConfigureVatRateColumn(dgPozycje.Columns["StawkaVAT"]);
            ConfigureVatRateColumn(dgVat.Columns["StawkaVAT"]);
            dgVat.Columns["StawkaVAT"].Width = 100;
            dgVat.Columns["StawkaVAT"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgVat.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            foreach (string columnName in new[] { "Netto", "VAT", "Brutto" })
            {
                AlignRight(dgVat.Columns[columnName]);
            }
        }

        private static void AlignRight(DataGridViewColumn column)
        {
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private static void ConfigureVatRateColumn(DataGridViewColumn column)
        {
            column.HeaderText = "St. VAT";
            column.Width = 60;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Resets the headers and flags too, because a previous LoadInvoice may have switched them
        /// to gross or mixed.
        /// </summary>
        public void Clear()
        {
            dtPozycje.Clear();
            dtVat.Clear();
            mieszaneCeny = false;
            mieszaneWartosci = false;
            dgPozycje.Columns["Cena"].HeaderText = "Cena netto";
            dgPozycje.Columns["Wartosc"].HeaderText = "Wartość netto";
            lblPozycje.Text = "Pozycje faktury KSeF";
            lblVat.Text = "Podsumowanie stawek podatku";
        }

        public void LoadInvoice(string xml)
        {
            Clear();

            // Null or blank input leaves the control empty, with no error text.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return;
            }

            try
            {
                // Matching is by local name only, so a namespaced document still works; "Fa" must
                // be a direct child of the root.
                var fa = XDocument.Parse(xml).Root
                    ?.Elements()
                    .FirstOrDefault(element => element.Name.LocalName == "Fa");

                if (fa == null)
                {
                    return;
                }

                var lines = fa.Elements()
                    .Where(element => element.Name.LocalName == "FaWiersz")
                    .ToList();

                bool hasNetPrice = lines.Any(line => GetDecimal(line, "P_9A").HasValue);
                // A line counts as gross only when its net field is missing, so a line with both
                // fields counts as net.
                bool hasGrossPrice = lines.Any(line => !GetDecimal(line, "P_9A").HasValue && GetDecimal(line, "P_9B").HasValue);
                bool hasNetValue = lines.Any(line => GetDecimal(line, "P_11").HasValue);
                bool hasGrossValue = lines.Any(line => !GetDecimal(line, "P_11").HasValue && GetDecimal(line, "P_11A").HasValue);
                mieszaneCeny = hasNetPrice && hasGrossPrice;
                mieszaneWartosci = hasNetValue && hasGrossValue;

                // Without mixing, the header names the single kind present; with no prices at all
                // it falls back to "Cena netto".
                dgPozycje.Columns["Cena"].HeaderText = mieszaneCeny
                    ? "Cena netto / brutto"
                    : hasGrossPrice
                        ? "Cena brutto"
                        : "Cena netto";
                dgPozycje.Columns["Wartosc"].HeaderText = mieszaneWartosci
                    ? "Wartość netto / brutto"
                    : hasGrossValue
                        ? "Wartość brutto"
                        : "Wartość netto";

                foreach (var line in lines)
                {
                    var row = dtPozycje.NewRow();
                    SetValue(row, "NrWiersza", GetInt(line, "NrWierszaFa"));
                    SetValue(row, "Nazwa", GetValue(line, "P_7"));
                    SetValue(row, "JM", GetValue(line, "P_8A"));
                    SetValue(row, "Ilosc", GetDecimal(line, "P_8B"));
                    decimal? priceNet = GetDecimal(line, "P_9A");
                    decimal? valueNet = GetDecimal(line, "P_11");
                    // The net amount takes precedence; the gross one is used only when the net one
                    // is missing or unparseable, and the kind column records which was used.
                    SetValue(row, "Cena", priceNet ?? GetDecimal(line, "P_9B"));
                    SetValue(row, "RodzajCeny", priceNet.HasValue ? "netto" : "brutto");
                    SetValue(row, "Wartosc", valueNet ?? GetDecimal(line, "P_11A"));
                    SetValue(row, "RodzajWartosci", valueNet.HasValue ? "netto" : "brutto");
                    SetValue(row, "StawkaVAT", GetVatRate(line));
                    dtPozycje.Rows.Add(row);
                }

                // Only the first five groups have a tax-amount element; the others pass none, so
                // their VAT cell stays empty and Brutto equals Netto.
                AddVatSummaryRow(fa, "23% lub 22%", "P_13_1", "P_14_1");
                AddVatSummaryRow(fa, "8% lub 7%", "P_13_2", "P_14_2");
                AddVatSummaryRow(fa, "5%", "P_13_3", "P_14_3");
                AddVatSummaryRow(fa, "4% lub 3%", "P_13_4", "P_14_4");
                AddVatSummaryRow(fa, "Procedura szczególna", "P_13_5", "P_14_5");
                AddVatSummaryRow(fa, "0%", "P_13_6_1");
                AddVatSummaryRow(fa, "0% WDT", "P_13_6_2");
                AddVatSummaryRow(fa, "0% eksport", "P_13_6_3");
                AddVatSummaryRow(fa, "zw.", "P_13_7");
                AddVatSummaryRow(fa, "Poza terytorium kraju", "P_13_8");
                AddVatSummaryRow(fa, "Usługi UE", "P_13_9");
                AddVatSummaryRow(fa, "Odwrotne obciążenie", "P_13_10");
                AddVatSummaryRow(fa, "Procedura marży", "P_13_11");
            }
            catch (Exception ex)
            {
                // A malformed document throws inside XDocument.Parse before any row is added, so
                // the grids stay empty and the message appears in the header label.
                lblPozycje.Text = "Pozycje faktury KSeF — błąd odczytu XML: " + ex.Message;
            }
        }

        private static DataTable CreateInvoiceLinesTable()
        {
            return new DataTable
            {
                Columns =
                {
                    { "NrWiersza", typeof(int) },
                    { "Nazwa", typeof(string) },
                    { "JM", typeof(string) },
                    { "Ilosc", typeof(decimal) },
                    { "Cena", typeof(decimal) },
                    { "Wartosc", typeof(decimal) },
                    { "StawkaVAT", typeof(string) },
                    { "RodzajCeny", typeof(string) },
                    { "RodzajWartosci", typeof(string) }
                }
            };
        }

        /// <summary>
        /// Rewrites a decimal cell as, for example, "10 (netto)", but only in the Cena or Wartosc
        /// column and only when that column is flagged as mixed.
        /// </summary>
        private void DgPozycje_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have a negative row index; DBNull cells are not decimals and keep the
            // grid's default formatting.
            if (e.RowIndex < 0 || e.Value is not decimal amount)
            {
                return;
            }

            if (dgPozycje.Rows[e.RowIndex].DataBoundItem is not DataRowView row)
            {
                return;
            }

            string columnName = dgPozycje.Columns[e.ColumnIndex].DataPropertyName;
            string? rodzaj = columnName == "Cena" && mieszaneCeny
                ? row["RodzajCeny"] as string
                : columnName == "Wartosc" && mieszaneWartosci
                    ? row["RodzajWartosci"] as string
                    : null;

            // A null kind means a column that is not mixed or a row without a kind, so the grid
            // formats the number as usual.
            if (rodzaj != null)
            {
                e.Value = $"{amount} ({rodzaj})";
                // Setting FormattingApplied tells the grid the string is final and needs no
                // further conversion.
                e.FormattingApplied = true;
            }
        }

        private static DataTable CreateVatSummaryTable()
        {
            return new DataTable
            {
                Columns =
                {
                    { "Nr", typeof(int) },
                    { "StawkaVAT", typeof(string) },
                    { "Netto", typeof(decimal) },
                    { "VAT", typeof(decimal) },
                    { "Brutto", typeof(decimal) }
                }
            };
        }

        private void AddVatSummaryRow(XElement fa, string vatRate, string netElementName, string? vatElementName = null)
        {
            decimal? net = GetDecimal(fa, netElementName);

            // A rate group appears only when its net total is present and numeric, so absent
            // groups produce no empty rows.
            if (!net.HasValue)
            {
                return;
            }

            decimal? vat = vatElementName == null ? null : GetDecimal(fa, vatElementName);

            var row = dtVat.NewRow();
            // Numbers count only the rows actually added; for example, if only the 23% and 0%
            // groups exist, they are numbered 1 and 2.
            row["Nr"] = dtVat.Rows.Count + 1;
            SetValue(row, "StawkaVAT", vatRate);
            SetValue(row, "Netto", net);
            SetValue(row, "VAT", vat);
            // Example: net 100 and VAT 23 give 123; a missing VAT counts as 0, so Brutto equals
            // Netto.
            SetValue(row, "Brutto", net + (vat ?? 0));
            dtVat.Rows.Add(row);
        }

        private static string? GetValue(XElement parent, string elementName)
        {
            // Searches direct children only and returns the first match's text, or null when the
            // element is absent.
            return parent.Elements().FirstOrDefault(element => element.Name.LocalName == elementName)?.Value;
        }

        private static decimal? GetDecimal(XElement parent, string elementName)
        {
            // Parses with the invariant culture, so a dot is the decimal separator whatever the
            // user's locale; a missing or non-numeric element gives null.
            return decimal.TryParse(GetValue(parent, elementName), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value)
                ? value
                : null;
        }

        private static int? GetInt(XElement parent, string elementName)
        {
            return int.TryParse(GetValue(parent, elementName), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value)
                ? value
                : null;
        }

        private static string? GetVatRate(XElement invoiceLine)
        {
            // Example: "23" becomes "23%", while non-numeric text such as "zw" is shown unchanged.
            string? vatRate = GetValue(invoiceLine, "P_12");

            if (!string.IsNullOrWhiteSpace(vatRate))
            {
                return decimal.TryParse(vatRate, NumberStyles.Number, CultureInfo.InvariantCulture, out _)
                    ? $"{vatRate}%"
                    : vatRate;
            }

            // Used only when P_12 is blank; "5" becomes "5% (XII)", and if both are blank the cell
            // is empty.
            string? annexVatRate = GetValue(invoiceLine, "P_12_XII");

            return string.IsNullOrWhiteSpace(annexVatRate) ? null : $"{annexVatRate}% (XII)";
        }

        private static void SetValue(DataRow row, string columnName, string? value)
        {
            // Blank strings are stored as DBNull so that empty cells stay empty.
            row[columnName] = string.IsNullOrWhiteSpace(value) ? DBNull.Value : value;
        }

        private static void SetValue<T>(DataRow row, string columnName, T? value) where T : struct
        {
            // A null value is stored as DBNull, because a DataRow cannot hold a null Nullable.
            row[columnName] = value.HasValue ? value.Value : DBNull.Value;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.TableLayoutPanel tlpInvoiceDetails;
        private System.Windows.Forms.Label lblPozycje;
        private System.Windows.Forms.DataGridView dgPozycje;
        private System.Windows.Forms.Label lblVat;
        private System.Windows.Forms.DataGridView dgVat;

        /// <summary>
        /// Lays out four stacked rows: a 24-pixel label, the line grid taking all remaining height,
        /// another label, and a 115-pixel totals grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            tlpInvoiceDetails = new System.Windows.Forms.TableLayoutPanel();
            lblPozycje = new System.Windows.Forms.Label();
            dgPozycje = new System.Windows.Forms.DataGridView();
            lblVat = new System.Windows.Forms.Label();
            dgVat = new System.Windows.Forms.DataGridView();
            tlpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPozycje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgVat).BeginInit();
            SuspendLayout();
            // 
            // tlpInvoiceDetails
            // 
            tlpInvoiceDetails.ColumnCount = 1;
            tlpInvoiceDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpInvoiceDetails.Controls.Add(lblPozycje, 0, 0);
            tlpInvoiceDetails.Controls.Add(dgPozycje, 0, 1);
            tlpInvoiceDetails.Controls.Add(lblVat, 0, 2);
            tlpInvoiceDetails.Controls.Add(dgVat, 0, 3);
            tlpInvoiceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpInvoiceDetails.Location = new System.Drawing.Point(0, 0);
            tlpInvoiceDetails.Name = "tlpInvoiceDetails";
            tlpInvoiceDetails.RowCount = 4;
            tlpInvoiceDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tlpInvoiceDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpInvoiceDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tlpInvoiceDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            tlpInvoiceDetails.Size = new System.Drawing.Size(1094, 321);
            tlpInvoiceDetails.TabIndex = 0;
            // 
            // lblPozycje
            // 
            lblPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblPozycje.Location = new System.Drawing.Point(3, 0);
            lblPozycje.Name = "lblPozycje";
            lblPozycje.Size = new System.Drawing.Size(1088, 24);
            lblPozycje.TabIndex = 0;
            lblPozycje.Text = "Pozycje faktury KSeF";
            lblPozycje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgPozycje
            // 
            dgPozycje.AllowUserToAddRows = false;
            dgPozycje.AllowUserToDeleteRows = false;
            dgPozycje.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgPozycje.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgPozycje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            dgPozycje.Location = new System.Drawing.Point(3, 27);
            dgPozycje.MultiSelect = false;
            dgPozycje.Name = "dgPozycje";
            dgPozycje.ReadOnly = true;
            dgPozycje.RowHeadersVisible = false;
            dgPozycje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgPozycje.Size = new System.Drawing.Size(1088, 152);
            dgPozycje.TabIndex = 1;
            // 
            // lblVat
            // 
            lblVat.Dock = System.Windows.Forms.DockStyle.Fill;
            lblVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblVat.Location = new System.Drawing.Point(3, 182);
            lblVat.Name = "lblVat";
            lblVat.Size = new System.Drawing.Size(1088, 24);
            lblVat.TabIndex = 2;
            lblVat.Text = "Podsumowanie stawek podatku";
            lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgVat
            // 
            dgVat.AllowUserToAddRows = false;
            dgVat.AllowUserToDeleteRows = false;
            dgVat.AllowUserToResizeRows = false;
            dgVat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVat.Dock = System.Windows.Forms.DockStyle.Fill;
            dgVat.Location = new System.Drawing.Point(3, 209);
            dgVat.MultiSelect = false;
            dgVat.Name = "dgVat";
            dgVat.ReadOnly = true;
            dgVat.RowHeadersVisible = false;
            dgVat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgVat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgVat.Size = new System.Drawing.Size(1088, 109);
            dgVat.TabIndex = 3;
            // 
            // UC_FakturaKSeFSzczegoly
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tlpInvoiceDetails);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Name = "UC_FakturaKSeFSzczegoly";
            Size = new System.Drawing.Size(1094, 321);
            tlpInvoiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgPozycje).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgVat).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
