using FastReport;
using System.Windows.Forms;

namespace FRPrintingForm
{
    partial class F_PrintFR
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panBottom;
        private Button btnPreview;
        private Button btnSaveToPDF;
        private Button btnPrint;
        private Button btnExit;
        private Button btnSendEMAIL;
        private ComboBox cbPrinters;
        private Label lblPrinter;
        private Button btnDesignReport;
        private SaveFileDialog dlgSave;
        private FlowLayoutPanel panParameters;
        private CheckBox chbShowPreviewTable;
        private Panel panWersja;
        private ComboBox cbSzablon;
        private Label lblSzablon;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new System.Windows.Forms.Panel();
            this.chbShowPreviewTable = new System.Windows.Forms.CheckBox();
            this.btnDesignReport = new System.Windows.Forms.Button();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSendEMAIL = new System.Windows.Forms.Button();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            this.panParameters.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBottom.Controls.Add(this.chbShowPreviewTable);
            this.panBottom.Controls.Add(this.btnDesignReport);
            this.panBottom.Controls.Add(this.cbPrinters);
            this.panBottom.Controls.Add(this.lblPrinter);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Controls.Add(this.btnSendEMAIL);
            this.panBottom.Controls.Add(this.btnSaveToPDF);
            this.panBottom.Controls.Add(this.btnPrint);
            this.panBottom.Controls.Add(this.btnPreview);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 270);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // chbShowPreviewTable
            // 
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new System.Drawing.Point(78, 33);
            this.chbShowPreviewTable.Name = "chbShowPreviewTable";
            this.chbShowPreviewTable.Size = new System.Drawing.Size(245, 19);
            this.chbShowPreviewTable.TabIndex = 7;
            this.chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            this.chbShowPreviewTable.UseVisualStyleBackColor = true;
            this.chbShowPreviewTable.CheckedChanged += new System.EventHandler(this.chbShowPreviewTable_CheckedChanged);
            // 
            // btnDesignReport
            // 
            this.btnDesignReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesignReport.Image = ((System.Drawing.Image)(resources.GetObject("btnDesignReport.Image")));
            this.btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new System.Drawing.Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(131, 28);
            this.btnDesignReport.TabIndex = 8;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new System.EventHandler(this.btnDesignReport_Click);
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(78, 4);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(476, 23);
            this.cbPrinters.TabIndex = 6;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 7);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 15);
            this.lblPrinter.TabIndex = 5;
            this.lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendEMAIL
            // 
            this.btnSendEMAIL.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEMAIL.Image")));
            this.btnSendEMAIL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEMAIL.Location = new System.Drawing.Point(423, 58);
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnSendEMAIL.Size = new System.Drawing.Size(131, 28);
            this.btnSendEMAIL.TabIndex = 3;
            this.btnSendEMAIL.Text = "Wyślij pocztą";
            this.btnSendEMAIL.UseVisualStyleBackColor = true;
            this.btnSendEMAIL.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(286, 58);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 2;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(149, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 58);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(131, 28);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panWersja);
            this.panParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panParameters.Location = new System.Drawing.Point(0, 0);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 270);
            this.panParameters.TabIndex = 1;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new System.Drawing.Point(1, 1);
            this.panWersja.Margin = new System.Windows.Forms.Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(661, 28);
            this.panWersja.TabIndex = 1;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(112, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new System.Drawing.Size(464, 23);
            this.cbSzablon.TabIndex = 16;
            this.cbSzablon.ValueMember = "ID";
            // 
            // lblSzablon
            // 
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new System.Drawing.Point(11, 8);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(55, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon:";
            // 
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 361);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "F_PrintFR";
            this.Text = "Wydruki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new System.EventHandler(this.F_PrintFR_Load);
            this.Shown += new System.EventHandler(this.F_PrintFR_Shown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panParameters.ResumeLayout(false);
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
