using System.ComponentModel;
using System.Windows.Forms;

namespace GARRILIA
{
    public partial class F_GetInfoAboutJPK_MAG
    {
        private IContainer components = null;

        private Label lblKodFormularza;
        private Label lblKodFormularzaInfo;
        private Label lblCelZlozenia;
        private Label lblCelZlozeniaInfo;
        private Label lblOkresInfo;
        private Label lblOkres;
        private Label lblPodmiotInfo;
        private Label lblPodmiot;
        private Button btnExit;
        private GroupBox gbPodsumy;
        private Label lblLiczbaPZ_Wartosc;
        private Label lblLiczbaPZ;
        private Label lblSumaWierszyPZ_Wartosc;
        private Label lblSumaPZ;
        private Label lblLiczbaMM_Wartosc;
        private Label lblLiczbaMM;
        private Label lblSumaWierszyMM_Wartosc;
        private Label lblSumaWierszyMM;
        private Label lblLiczbaRW_Wartosc;
        private Label lblLiczbaRW;
        private Label lblSumaWierszyRW_Wartosc;
        private Label lblSumaWierszyRW;
        private Label lblLiczbaWZ_Wartosc;
        private Label lblLiczbaWZ;
        private Label lblSumaWierszyWZ_Wartosc;
        private Label lblSumaWierszyWZ;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblKodFormularza = new System.Windows.Forms.Label();
            this.lblKodFormularzaInfo = new System.Windows.Forms.Label();
            this.lblCelZlozenia = new System.Windows.Forms.Label();
            this.lblCelZlozeniaInfo = new System.Windows.Forms.Label();
            this.lblOkresInfo = new System.Windows.Forms.Label();
            this.lblOkres = new System.Windows.Forms.Label();
            this.lblPodmiotInfo = new System.Windows.Forms.Label();
            this.lblPodmiot = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.gbPodsumy = new System.Windows.Forms.GroupBox();
            this.lblLiczbaPZ_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaPZ = new System.Windows.Forms.Label();
            this.lblSumaWierszyPZ_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaPZ = new System.Windows.Forms.Label();
            this.lblLiczbaWZ_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWZ = new System.Windows.Forms.Label();
            this.lblSumaWierszyWZ_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaWierszyWZ = new System.Windows.Forms.Label();
            this.lblLiczbaRW_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaRW = new System.Windows.Forms.Label();
            this.lblSumaWierszyRW_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaWierszyRW = new System.Windows.Forms.Label();
            this.lblLiczbaMM_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaMM = new System.Windows.Forms.Label();
            this.lblSumaWierszyMM_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaWierszyMM = new System.Windows.Forms.Label();
            this.gbPodsumy.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKodFormularza
            // 
            this.lblKodFormularza.AutoSize = true;
            this.lblKodFormularza.Location = new System.Drawing.Point(13, 9);
            this.lblKodFormularza.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodFormularza.Name = "lblKodFormularza";
            this.lblKodFormularza.Size = new System.Drawing.Size(108, 17);
            this.lblKodFormularza.TabIndex = 0;
            this.lblKodFormularza.Text = "Kod formularza:";
            // 
            // lblKodFormularzaInfo
            // 
            this.lblKodFormularzaInfo.AutoSize = true;
            this.lblKodFormularzaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKodFormularzaInfo.Location = new System.Drawing.Point(151, 9);
            this.lblKodFormularzaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodFormularzaInfo.Name = "lblKodFormularzaInfo";
            this.lblKodFormularzaInfo.Size = new System.Drawing.Size(23, 17);
            this.lblKodFormularzaInfo.TabIndex = 1;
            this.lblKodFormularzaInfo.Text = "...";
            // 
            // lblCelZlozenia
            // 
            this.lblCelZlozenia.AutoSize = true;
            this.lblCelZlozenia.Location = new System.Drawing.Point(13, 36);
            this.lblCelZlozenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCelZlozenia.Name = "lblCelZlozenia";
            this.lblCelZlozenia.Size = new System.Drawing.Size(88, 17);
            this.lblCelZlozenia.TabIndex = 2;
            this.lblCelZlozenia.Text = "Cel złożenia:";
            // 
            // lblCelZlozeniaInfo
            // 
            this.lblCelZlozeniaInfo.AutoSize = true;
            this.lblCelZlozeniaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCelZlozeniaInfo.Location = new System.Drawing.Point(151, 36);
            this.lblCelZlozeniaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCelZlozeniaInfo.Name = "lblCelZlozeniaInfo";
            this.lblCelZlozeniaInfo.Size = new System.Drawing.Size(23, 17);
            this.lblCelZlozeniaInfo.TabIndex = 3;
            this.lblCelZlozeniaInfo.Text = "...";
            // 
            // lblOkresInfo
            // 
            this.lblOkresInfo.AutoSize = true;
            this.lblOkresInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOkresInfo.Location = new System.Drawing.Point(151, 66);
            this.lblOkresInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOkresInfo.Name = "lblOkresInfo";
            this.lblOkresInfo.Size = new System.Drawing.Size(23, 17);
            this.lblOkresInfo.TabIndex = 5;
            this.lblOkresInfo.Text = "...";
            // 
            // lblOkres
            // 
            this.lblOkres.AutoSize = true;
            this.lblOkres.Location = new System.Drawing.Point(13, 66);
            this.lblOkres.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOkres.Name = "lblOkres";
            this.lblOkres.Size = new System.Drawing.Size(50, 17);
            this.lblOkres.TabIndex = 4;
            this.lblOkres.Text = "Okres:";
            // 
            // lblPodmiotInfo
            // 
            this.lblPodmiotInfo.AutoSize = true;
            this.lblPodmiotInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodmiotInfo.Location = new System.Drawing.Point(151, 95);
            this.lblPodmiotInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodmiotInfo.Name = "lblPodmiotInfo";
            this.lblPodmiotInfo.Size = new System.Drawing.Size(23, 17);
            this.lblPodmiotInfo.TabIndex = 7;
            this.lblPodmiotInfo.Text = "...";
            // 
            // lblPodmiot
            // 
            this.lblPodmiot.AutoSize = true;
            this.lblPodmiot.Location = new System.Drawing.Point(13, 95);
            this.lblPodmiot.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodmiot.Name = "lblPodmiot";
            this.lblPodmiot.Size = new System.Drawing.Size(63, 17);
            this.lblPodmiot.TabIndex = 6;
            this.lblPodmiot.Text = "Podmiot:";
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.Image = global::GARRILIA.Properties.Resources.Exit;
            this.btnExit.Location = new System.Drawing.Point(639, 283);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 27);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbPodsumy
            // 
            this.gbPodsumy.Controls.Add(this.lblLiczbaMM_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaMM);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyMM_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyMM);
            this.gbPodsumy.Controls.Add(this.lblLiczbaRW_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaRW);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyRW_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyRW);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWZ_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWZ);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyWZ_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyWZ);
            this.gbPodsumy.Controls.Add(this.lblLiczbaPZ_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaPZ);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyPZ_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaPZ);
            this.gbPodsumy.Location = new System.Drawing.Point(12, 126);
            this.gbPodsumy.Name = "gbPodsumy";
            this.gbPodsumy.Size = new System.Drawing.Size(748, 138);
            this.gbPodsumy.TabIndex = 15;
            this.gbPodsumy.TabStop = false;
            this.gbPodsumy.Text = "Podsumy";
            // 
            // lblLiczbaPZ_Wartosc
            // 
            this.lblLiczbaPZ_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaPZ_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaPZ_Wartosc.Location = new System.Drawing.Point(175, 19);
            this.lblLiczbaPZ_Wartosc.Name = "lblLiczbaPZ_Wartosc";
            this.lblLiczbaPZ_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaPZ_Wartosc.TabIndex = 11;
            this.lblLiczbaPZ_Wartosc.Text = "0";
            this.lblLiczbaPZ_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaPZ
            // 
            this.lblLiczbaPZ.AutoSize = true;
            this.lblLiczbaPZ.Location = new System.Drawing.Point(6, 19);
            this.lblLiczbaPZ.Name = "lblLiczbaPZ";
            this.lblLiczbaPZ.Size = new System.Drawing.Size(71, 17);
            this.lblLiczbaPZ.TabIndex = 10;
            this.lblLiczbaPZ.Text = "Liczba PZ";
            // 
            // lblSumaWierszyPZ_Wartosc
            // 
            this.lblSumaWierszyPZ_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaWierszyPZ_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWierszyPZ_Wartosc.Location = new System.Drawing.Point(175, 45);
            this.lblSumaWierszyPZ_Wartosc.Name = "lblSumaWierszyPZ_Wartosc";
            this.lblSumaWierszyPZ_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaWierszyPZ_Wartosc.TabIndex = 9;
            this.lblSumaWierszyPZ_Wartosc.Text = "0,00";
            this.lblSumaWierszyPZ_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaPZ
            // 
            this.lblSumaPZ.AutoSize = true;
            this.lblSumaPZ.Location = new System.Drawing.Point(6, 46);
            this.lblSumaPZ.Name = "lblSumaPZ";
            this.lblSumaPZ.Size = new System.Drawing.Size(66, 17);
            this.lblSumaPZ.TabIndex = 8;
            this.lblSumaPZ.Text = "Suma PZ";
            // 
            // lblLiczbaWZ_Wartosc
            // 
            this.lblLiczbaWZ_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWZ_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWZ_Wartosc.Location = new System.Drawing.Point(604, 19);
            this.lblLiczbaWZ_Wartosc.Name = "lblLiczbaWZ_Wartosc";
            this.lblLiczbaWZ_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWZ_Wartosc.TabIndex = 15;
            this.lblLiczbaWZ_Wartosc.Text = "0";
            this.lblLiczbaWZ_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWZ
            // 
            this.lblLiczbaWZ.AutoSize = true;
            this.lblLiczbaWZ.Location = new System.Drawing.Point(435, 19);
            this.lblLiczbaWZ.Name = "lblLiczbaWZ";
            this.lblLiczbaWZ.Size = new System.Drawing.Size(75, 17);
            this.lblLiczbaWZ.TabIndex = 14;
            this.lblLiczbaWZ.Text = "Liczba WZ";
            // 
            // lblSumaWierszyWZ_Wartosc
            // 
            this.lblSumaWierszyWZ_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaWierszyWZ_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWierszyWZ_Wartosc.Location = new System.Drawing.Point(604, 45);
            this.lblSumaWierszyWZ_Wartosc.Name = "lblSumaWierszyWZ_Wartosc";
            this.lblSumaWierszyWZ_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaWierszyWZ_Wartosc.TabIndex = 13;
            this.lblSumaWierszyWZ_Wartosc.Text = "0,00";
            this.lblSumaWierszyWZ_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaWierszyWZ
            // 
            this.lblSumaWierszyWZ.AutoSize = true;
            this.lblSumaWierszyWZ.Location = new System.Drawing.Point(435, 46);
            this.lblSumaWierszyWZ.Name = "lblSumaWierszyWZ";
            this.lblSumaWierszyWZ.Size = new System.Drawing.Size(70, 17);
            this.lblSumaWierszyWZ.TabIndex = 12;
            this.lblSumaWierszyWZ.Text = "Suma WZ";
            // 
            // lblLiczbaRW_Wartosc
            // 
            this.lblLiczbaRW_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaRW_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaRW_Wartosc.Location = new System.Drawing.Point(175, 81);
            this.lblLiczbaRW_Wartosc.Name = "lblLiczbaRW_Wartosc";
            this.lblLiczbaRW_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaRW_Wartosc.TabIndex = 19;
            this.lblLiczbaRW_Wartosc.Text = "0";
            this.lblLiczbaRW_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaRW
            // 
            this.lblLiczbaRW.AutoSize = true;
            this.lblLiczbaRW.Location = new System.Drawing.Point(6, 81);
            this.lblLiczbaRW.Name = "lblLiczbaRW";
            this.lblLiczbaRW.Size = new System.Drawing.Size(76, 17);
            this.lblLiczbaRW.TabIndex = 18;
            this.lblLiczbaRW.Text = "Liczba RW";
            // 
            // lblSumaWierszyRW_Wartosc
            // 
            this.lblSumaWierszyRW_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaWierszyRW_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWierszyRW_Wartosc.Location = new System.Drawing.Point(175, 107);
            this.lblSumaWierszyRW_Wartosc.Name = "lblSumaWierszyRW_Wartosc";
            this.lblSumaWierszyRW_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaWierszyRW_Wartosc.TabIndex = 17;
            this.lblSumaWierszyRW_Wartosc.Text = "0,00";
            this.lblSumaWierszyRW_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaWierszyRW
            // 
            this.lblSumaWierszyRW.AutoSize = true;
            this.lblSumaWierszyRW.Location = new System.Drawing.Point(6, 108);
            this.lblSumaWierszyRW.Name = "lblSumaWierszyRW";
            this.lblSumaWierszyRW.Size = new System.Drawing.Size(71, 17);
            this.lblSumaWierszyRW.TabIndex = 16;
            this.lblSumaWierszyRW.Text = "Suma RW";
            // 
            // lblLiczbaMM_Wartosc
            // 
            this.lblLiczbaMM_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaMM_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaMM_Wartosc.Location = new System.Drawing.Point(604, 80);
            this.lblLiczbaMM_Wartosc.Name = "lblLiczbaMM_Wartosc";
            this.lblLiczbaMM_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaMM_Wartosc.TabIndex = 23;
            this.lblLiczbaMM_Wartosc.Text = "0";
            this.lblLiczbaMM_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaMM
            // 
            this.lblLiczbaMM.AutoSize = true;
            this.lblLiczbaMM.Location = new System.Drawing.Point(435, 80);
            this.lblLiczbaMM.Name = "lblLiczbaMM";
            this.lblLiczbaMM.Size = new System.Drawing.Size(75, 17);
            this.lblLiczbaMM.TabIndex = 22;
            this.lblLiczbaMM.Text = "Liczba MM";
            // 
            // lblSumaWierszyMM_Wartosc
            // 
            this.lblSumaWierszyMM_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaWierszyMM_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWierszyMM_Wartosc.Location = new System.Drawing.Point(604, 106);
            this.lblSumaWierszyMM_Wartosc.Name = "lblSumaWierszyMM_Wartosc";
            this.lblSumaWierszyMM_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaWierszyMM_Wartosc.TabIndex = 21;
            this.lblSumaWierszyMM_Wartosc.Text = "0,00";
            this.lblSumaWierszyMM_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaWierszyMM
            // 
            this.lblSumaWierszyMM.AutoSize = true;
            this.lblSumaWierszyMM.Location = new System.Drawing.Point(435, 107);
            this.lblSumaWierszyMM.Name = "lblSumaWierszyMM";
            this.lblSumaWierszyMM.Size = new System.Drawing.Size(70, 17);
            this.lblSumaWierszyMM.TabIndex = 20;
            this.lblSumaWierszyMM.Text = "Suma MM";
            // 
            // F_GetInfoAboutJPK_MAG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 321);
            this.Controls.Add(this.gbPodsumy);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblPodmiotInfo);
            this.Controls.Add(this.lblPodmiot);
            this.Controls.Add(this.lblOkresInfo);
            this.Controls.Add(this.lblOkres);
            this.Controls.Add(this.lblCelZlozeniaInfo);
            this.Controls.Add(this.lblCelZlozenia);
            this.Controls.Add(this.lblKodFormularzaInfo);
            this.Controls.Add(this.lblKodFormularza);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_GetInfoAboutJPK_MAG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja o JPK_MAG";
            this.Shown += new System.EventHandler(this.F_GetInfoAboutJPK_VAT_Shown);
            this.gbPodsumy.ResumeLayout(false);
            this.gbPodsumy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
