/*
 * Shows a read-only grid of file definitions supplied by the caller and lets the user pick one,
 * handing its file name back. The constructor copies the list into a DataTable whose Wersja and
 * NazwaPrzyjazna columns feed the two grid columns. Save, from the button or an accelerator, reads
 * NazwaPliku from the current row into fileName and closes with OK, while Exit closes with Cancel.
 * Callers read GetFileName after the dialog returns.
 */
namespace TorsaTec {
    using System;
    using System.Windows.Forms;

    public class F_ListaPlikow : Form {
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcWersja;
        private DataGridViewTextBoxColumn dgcNazwaPrzyjaznaPliku;
        private string fileName = string.Empty;

        public F_ListaPlikow(System.Collections.Generic.List<P88XMLSlowniki.P88XMLDefinicjaPliku> listaPlikow) {
            InitializeComponent();
            var dt = new System.Data.DataTable("DefinicjePlikow");
            dt.Columns.Add("NazwaGrupy", typeof(string));
            dt.Columns.Add("NazwaELementu", typeof(string));
            dt.Columns.Add("Wersja", typeof(string));
            dt.Columns.Add("NazwaPliku", typeof(string));
            dt.Columns.Add("NazwaPrzyjazna", typeof(string));
            for (int i = 0; i < listaPlikow.Count; i++) {
                var dr = dt.NewRow();
                dr["NazwaGrupy"] = listaPlikow[i].NazwaGrupy;
                dr["NazwaElementu"] = listaPlikow[i].NazwaElementu;
                dr["Wersja"] = listaPlikow[i].Wersja;
                dr["NazwaPliku"] = listaPlikow[i].NazwaPliku;
                // An empty friendly name falls back to the file name, so NazwaPrzyjazna "" with
                // NazwaPliku "a.xml" shows "a.xml".
                dr["NazwaPrzyjazna"] = (listaPlikow[i].NazwaPrzyjazna == string.Empty ? listaPlikow[i].NazwaPliku : listaPlikow[i].NazwaPrzyjazna);
                dt.Rows.Add(dr);
            }

            // Only the two designer columns bound by DataPropertyName are shown; the other table
            // columns stay hidden but can still be read from the row view.
            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = dt;
            // With no rows there is nothing to pick, and SaveData returns at once while the button
            // is disabled, so the Save accelerator does nothing either.
            if (dt.Rows.Count == 0) {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Stays empty unless SaveData closed the dialog with OK.
        /// </summary>
        public string GetFileName => fileName;

        private void SaveData() {
            if (!btnSave.Enabled) return;
            if (dgMain.CurrentRow == null) {
                DialogResult = DialogResult.Cancel;
            }
            else {
                // Starts as Cancel so that a row with no bound item closes without a result.
                DialogResult = DialogResult.Cancel;
                if (dgMain.CurrentRow.DataBoundItem != null) {
                    DialogResult = DialogResult.OK;
                    var dr = (System.Data.DataRowView)dgMain.CurrentRow.DataBoundItem;
                    fileName = dr["NazwaPliku"] as string ?? string.Empty;
                }
            }

            Close();
        }

        /// <summary>
        /// Runs before the grid sees the key because KeyPreview is true. Any key found in the
        /// shared accelerator table is marked handled, even one mapped to neither Exit nor Save.
        /// </summary>
        private void F_ListaPlikow_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            var accel = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accel)) {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                    case lanroVio.Accelerators.Exit:
                        Close(); break;
                    case lanroVio.Accelerators.Save:
                        SaveData(); break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            // btnExit is also the form's CancelButton, so Escape comes through this same handler.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ListaPlikow));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWersja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaPrzyjaznaPliku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // btnExit
            this.btnExit.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.MiddleLeft));
            this.btnExit.Location = new System.Drawing.Point(644, 70);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.MiddleRight));
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // btnSave
            this.btnSave.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.MiddleLeft));
            this.btnSave.Location = new System.Drawing.Point(644, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.MiddleRight));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // dgMain
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWersja,
            this.dgcNazwaPrzyjaznaPliku});
            this.dgMain.Location = new System.Drawing.Point(12, 12);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersVisible = false;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(613, 338);
            this.dgMain.TabIndex = 14;
            // dgcWersja
            this.dgcWersja.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcWersja.DataPropertyName = "Wersja";
            this.dgcWersja.FillWeight = 30F;
            this.dgcWersja.HeaderText = "Wersja";
            this.dgcWersja.Name = "dgcWersja";
            this.dgcWersja.ReadOnly = true;
            // dgcNazwaPrzyjaznaPliku
            this.dgcNazwaPrzyjaznaPliku.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaPrzyjaznaPliku.DataPropertyName = "NazwaPrzyjazna";
            this.dgcNazwaPrzyjaznaPliku.FillWeight = 70F;
            this.dgcNazwaPrzyjaznaPliku.HeaderText = "Nazwa pliku";
            this.dgcNazwaPrzyjaznaPliku.Name = "dgcNazwaPrzyjaznaPliku";
            this.dgcNazwaPrzyjaznaPliku.ReadOnly = true;
            // F_ListaPlikow
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(759, 362);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ListaPlikow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista dostępnych plików";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ListaPlikow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
