namespace TorsaTec
{
    partial class F_OkrSpraw_Add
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OkrSpraw_Add));
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.lblOkresDo = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblBlokadaZmianFK = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtpDataBlokady = new norneVia.gnDateTimePicker();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            this.dtpDataDo = new norneVia.gnDateTimePicker();
            this.dtpDataOd = new norneVia.gnDateTimePicker();
            this.tbSymbol = new norneVia.gnTextBoxCtrl();
            this.lblInfo = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(261, 202);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 13;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(6, 202);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 11;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Location = new System.Drawing.Point(12, 49);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(48, 15);
            this.lblSymbol.TabIndex = 1;
            this.lblSymbol.Text = "Symbol";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(12, 85);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(56, 15);
            this.lblOdDnia.TabIndex = 3;
            this.lblOdDnia.Text = "Okres od";
            // 
            // lblOkresDo
            // 
            this.lblOkresDo.AutoSize = true;
            this.lblOkresDo.Location = new System.Drawing.Point(250, 85);
            this.lblOkresDo.Name = "lblOkresDo";
            this.lblOkresDo.Size = new System.Drawing.Size(21, 15);
            this.lblOkresDo.TabIndex = 5;
            this.lblOkresDo.Text = "do";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblBlokadaZmianFK
            // 
            this.lblBlokadaZmianFK.AutoSize = true;
            this.lblBlokadaZmianFK.Location = new System.Drawing.Point(12, 117);
            this.lblBlokadaZmianFK.Name = "lblBlokadaZmianFK";
            this.lblBlokadaZmianFK.Size = new System.Drawing.Size(78, 15);
            this.lblBlokadaZmianFK.TabIndex = 17;
            this.lblBlokadaZmianFK.Text = "Data blokady";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(480, 49);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(480, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpDataBlokady
            // 
            this.dtpDataBlokady.AllowNull = true;
            this.dtpDataBlokady.CustomFormat = "dd-MM-yyyy";
            this.dtpDataBlokady.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataBlokady.Location = new System.Drawing.Point(120, 112);
            this.dtpDataBlokady.Name = "dtpDataBlokady";
            this.dtpDataBlokady.NullText = "-";
            this.dtpDataBlokady.ShowWeekNumbers = false;
            this.dtpDataBlokady.Size = new System.Drawing.Size(107, 21);
            this.dtpDataBlokady.TabIndex = 18;
            this.dtpDataBlokady.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(307, 199);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 14;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(87, 199);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(278, 80);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(107, 21);
            this.dtpDataDo.TabIndex = 6;
            this.dtpDataDo.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(120, 80);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(107, 21);
            this.dtpDataOd.TabIndex = 4;
            this.dtpDataOd.Value = new System.DateTime(2019, 2, 14, 0, 0, 0, 0);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(120, 46);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(133, 21);
            this.tbSymbol.TabIndex = 2;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(12, 18);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(258, 15);
            this.lblInfo.TabIndex = 19;
            this.lblInfo.Text = "Załóż okres sprawozdawczy, np. Styczeń 2019";
            // 
            // F_OkrSpraw_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(575, 251);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dtpDataBlokady);
            this.Controls.Add(this.lblBlokadaZmianFK);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.lblOkresDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblOdDnia);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblSymbol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OkrSpraw_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Okresy sprawozdawcze   dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_OkresSpraw_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_OkresSpraw_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataBlokady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSymbol;
        private norneVia.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblOdDnia;
        private norneVia.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblOkresDo;
        private norneVia.gnDateTimePicker dtpDataDo;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnDateTimePicker dtpDataBlokady;
        private System.Windows.Forms.Label lblBlokadaZmianFK;
        private System.Windows.Forms.Label lblInfo;
    }
}
