namespace FastRepSup
{
    partial class F_FRSaveFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FRSaveFile));
            lblNazwaBazowa = new System.Windows.Forms.Label();
            tbBaseName = new norneVia.gnTextBoxCtrl();
            tbVersion = new norneVia.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // lblNazwaBazowa
            // 
            lblNazwaBazowa.AutoSize = true;
            lblNazwaBazowa.Location = new System.Drawing.Point(28, 21);
            lblNazwaBazowa.Name = "lblNazwaBazowa";
            lblNazwaBazowa.Size = new System.Drawing.Size(128, 15);
            lblNazwaBazowa.TabIndex = 0;
            lblNazwaBazowa.Text = "Nazwa bazowa (stała)";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(28, 73);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(120, 15);
            label1.TabIndex = 2;
            label1.Text = "Wersja (opcjonalnie)";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(595, 70);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 25);
            btnExit.TabIndex = 37;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(595, 39);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(86, 25);
            btnSave.TabIndex = 36;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbVersion
            // 
            tbVersion.AutoSelectText = false;
            tbVersion.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbVersion.FocusedForeColor = System.Drawing.Color.Black;
            tbVersion.Location = new System.Drawing.Point(31, 91);
            tbVersion.Name = "tbVersion";
            tbVersion.Size = new System.Drawing.Size(539, 21);
            tbVersion.TabIndex = 3;
            tbVersion.Validating += tbVersion_Validating;
            tbVersion.Validated += tbVersion_Validated;
            // 
            // tbBaseName
            // 
            tbBaseName.AutoSelectText = false;
            tbBaseName.BackColor = System.Drawing.SystemColors.Control;
            tbBaseName.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbBaseName.FocusedForeColor = System.Drawing.Color.Black;
            tbBaseName.Location = new System.Drawing.Point(31, 39);
            tbBaseName.Name = "tbBaseName";
            tbBaseName.ReadOnly = true;
            tbBaseName.Size = new System.Drawing.Size(539, 21);
            tbBaseName.TabIndex = 1;
            tbBaseName.TabStop = false;
            // 
            // F_FRSaveFile
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(689, 167);
            ControlBox = false;
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbVersion);
            Controls.Add(label1);
            Controls.Add(tbBaseName);
            Controls.Add(lblNazwaBazowa);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_FRSaveFile";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Zapisz jako...";
            Shown += F_FRSaveFile_Shown;
            KeyDown += F_FRSaveFile_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNazwaBazowa;
        private norneVia.gnTextBoxCtrl tbBaseName;
        private norneVia.gnTextBoxCtrl tbVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
