namespace SYRORIX
{
    partial class F_JPK_V7_Scal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPlik;
        private norneVia.gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDeklaracja;
        private System.Windows.Forms.Label lblDeklaracja1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_V7_Scal));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDeklaracja1 = new System.Windows.Forms.Label();
            this.lblDeklaracja = new System.Windows.Forms.Label();
            this.btnPlik = new System.Windows.Forms.Button();
            this.tbPlik = new norneVia.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.btnPlik);
            this.panel3.Controls.Add(this.tbPlik);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(860, 230);
            this.panel3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblDeklaracja1);
            this.panel2.Controls.Add(this.lblDeklaracja);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(860, 61);
            this.panel2.TabIndex = 6;
            // 
            // lblDeklaracja1
            // 
            this.lblDeklaracja1.AutoSize = true;
            this.lblDeklaracja1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDeklaracja1.Location = new System.Drawing.Point(9, 34);
            this.lblDeklaracja1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeklaracja1.Name = "lblDeklaracja1";
            this.lblDeklaracja1.Size = new System.Drawing.Size(73, 17);
            this.lblDeklaracja1.TabIndex = 1;
            this.lblDeklaracja1.Text = "deklaracja";
            // 
            // lblDeklaracja
            // 
            this.lblDeklaracja.AutoSize = true;
            this.lblDeklaracja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDeklaracja.Location = new System.Drawing.Point(9, 9);
            this.lblDeklaracja.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDeklaracja.Name = "lblDeklaracja";
            this.lblDeklaracja.Size = new System.Drawing.Size(73, 17);
            this.lblDeklaracja.TabIndex = 0;
            this.lblDeklaracja.Text = "deklaracja";
            // 
            // btnPlik
            // 
            this.btnPlik.CausesValidation = false;
            this.btnPlik.FlatAppearance.BorderSize = 0;
            this.btnPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlik.Image = ((System.Drawing.Image)(resources.GetObject("btnPlik.Image")));
            this.btnPlik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlik.Location = new System.Drawing.Point(24, 138);
            this.btnPlik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new System.Drawing.Size(148, 29);
            this.btnPlik.TabIndex = 4;
            this.btnPlik.TabStop = false;
            this.btnPlik.Text = "&Plik do wczytania";
            this.btnPlik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlik.UseVisualStyleBackColor = true;
            this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
            // 
            // tbPlik
            // 
            this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = System.Drawing.Color.Gray;
            this.tbPlik.Location = new System.Drawing.Point(200, 144);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new System.Drawing.Size(526, 23);
            this.tbPlik.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(18, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(451, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Do akualnej deklarcji zostaną dodane dane z podanego pliku";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 375);
            this.panKl.TabIndex = 3;
            // 
            // panUwagi
            // 
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 324);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(860, 51);
            this.panUwagi.TabIndex = 4;
            // 
            // F_JPK_V7_Scal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 375);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JPK_V7_Scal";
            this.Text = "Scalanie deklaracji  JPK-V7M / JPK_V7K   ";
            this.Shown += new System.EventHandler(this.F_JPK_V7_Scal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Scal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
