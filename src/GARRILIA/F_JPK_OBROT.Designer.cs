namespace GARRILIA
{
    partial class F_JPK_OBROT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_OBROT));
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGeneruj = new System.Windows.Forms.Button();
            this.lblZero = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.cbMagazyn = new norneVia.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.rbZlozenie = new System.Windows.Forms.RadioButton();
            this.rbKorekta = new System.Windows.Forms.RadioButton();
            this.chbKodDok = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(12, 29);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(57, 15);
            this.lblMagazyn.TabIndex = 0;
            this.lblMagazyn.Text = "&Magazyn";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(12, 71);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(98, 15);
            this.lblOdDnia.TabIndex = 2;
            this.lblOdDnia.Text = "Za okres od dnia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "do";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 193);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(402, 23);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 12;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(522, 57);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnGeneruj
            // 
            this.btnGeneruj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGeneruj.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneruj.Image")));
            this.btnGeneruj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGeneruj.Location = new System.Drawing.Point(522, 26);
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(94, 25);
            this.btnGeneruj.TabIndex = 13;
            this.btnGeneruj.Text = "Generuj";
            this.btnGeneruj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGeneruj.UseVisualStyleBackColor = true;
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
            // 
            // lblZero
            // 
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new System.Drawing.Point(12, 175);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(14, 15);
            this.lblZero.TabIndex = 9;
            this.lblZero.Text = "0";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(403, 175);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(14, 15);
            this.lblMax.TabIndex = 11;
            this.lblMax.Text = "0";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(210, 175);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(14, 15);
            this.lblProgress.TabIndex = 10;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.Location = new System.Drawing.Point(266, 66);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(108, 21);
            this.dtpDataDo.TabIndex = 5;
            this.dtpDataDo.Value = new System.DateTime(2022, 7, 11, 0, 0, 0, 0);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.Location = new System.Drawing.Point(125, 66);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(108, 21);
            this.dtpDataOd.TabIndex = 3;
            this.dtpDataOd.Value = new System.DateTime(2022, 7, 11, 0, 0, 0, 0);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMagazyn.DisplayMemberColList = new string[0];
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(125, 26);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(292, 22);
            this.cbMagazyn.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Cel złożenia";
            // 
            // rbZlozenie
            // 
            this.rbZlozenie.AutoSize = true;
            this.rbZlozenie.Checked = true;
            this.rbZlozenie.Location = new System.Drawing.Point(125, 105);
            this.rbZlozenie.Name = "rbZlozenie";
            this.rbZlozenie.Size = new System.Drawing.Size(71, 19);
            this.rbZlozenie.TabIndex = 7;
            this.rbZlozenie.TabStop = true;
            this.rbZlozenie.Text = "złożenie";
            this.rbZlozenie.UseVisualStyleBackColor = true;
            // 
            // rbKorekta
            // 
            this.rbKorekta.AutoSize = true;
            this.rbKorekta.Location = new System.Drawing.Point(266, 105);
            this.rbKorekta.Name = "rbKorekta";
            this.rbKorekta.Size = new System.Drawing.Size(65, 19);
            this.rbKorekta.TabIndex = 8;
            this.rbKorekta.Text = "korekta";
            this.rbKorekta.UseVisualStyleBackColor = true;
            // 
            // chbKodDok
            // 
            this.chbKodDok.AutoSize = true;
            this.chbKodDok.Location = new System.Drawing.Point(125, 139);
            this.chbKodDok.Name = "chbKodDok";
            this.chbKodDok.Size = new System.Drawing.Size(278, 19);
            this.chbKodDok.TabIndex = 15;
            this.chbKodDok.Text = "uzupełnij numer dokumentu o kod dokumentu";
            this.chbKodDok.UseVisualStyleBackColor = true;
            // 
            // F_JPK_OBROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(628, 228);
            this.ControlBox = false;
            this.Controls.Add(this.chbKodDok);
            this.Controls.Add(this.rbKorekta);
            this.Controls.Add(this.rbZlozenie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblZero);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnGeneruj);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.cbMagazyn);
            this.Controls.Add(this.lblMagazyn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "F_JPK_OBROT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generacja JPK z RENRONEX-Obrót";
            this.Load += new System.EventHandler(this.F_JPK_MAG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMagazyn;
        private norneVia.gnComboBoxCtrlEx cbMagazyn;
        private System.Windows.Forms.Label lblOdDnia;
        private norneVia.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label label1;
        private norneVia.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGeneruj;
        private System.Windows.Forms.Label lblZero;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbZlozenie;
        private System.Windows.Forms.RadioButton rbKorekta;
        private System.Windows.Forms.CheckBox chbKodDok;
    }
}
