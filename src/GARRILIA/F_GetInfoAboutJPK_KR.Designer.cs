namespace GARRILIA
{
    partial class F_GetInfoAboutJPK_KR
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
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyZapisow = new System.Windows.Forms.Label();
            this.lblStronaWN_Wartosc = new System.Windows.Forms.Label();
            this.lblStronaWN = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyDziennika_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyDziennika = new System.Windows.Forms.Label();
            this.lblSumaKwotOperacji_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaKwotOperacji = new System.Windows.Forms.Label();
            this.lblStronaMA_Wartosc = new System.Windows.Forms.Label();
            this.lblStronaMA = new System.Windows.Forms.Label();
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
            this.btnExit.Location = new System.Drawing.Point(639, 230);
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
            this.gbPodsumy.Controls.Add(this.lblStronaMA_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblStronaMA);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyZapisow);
            this.gbPodsumy.Controls.Add(this.lblStronaWN_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblStronaWN);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyDziennika_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyDziennika);
            this.gbPodsumy.Controls.Add(this.lblSumaKwotOperacji_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaKwotOperacji);
            this.gbPodsumy.Location = new System.Drawing.Point(12, 126);
            this.gbPodsumy.Name = "gbPodsumy";
            this.gbPodsumy.Size = new System.Drawing.Size(748, 80);
            this.gbPodsumy.TabIndex = 15;
            this.gbPodsumy.TabStop = false;
            this.gbPodsumy.Text = "Podsumy";
            // 
            // lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc
            // 
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Location = new System.Drawing.Point(603, 18);
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Name = "lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc";
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.TabIndex = 15;
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.Text = "0";
            this.lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszyZapisow
            // 
            this.lblLiczbaWierszyZapisow.AutoSize = true;
            this.lblLiczbaWierszyZapisow.Location = new System.Drawing.Point(320, 20);
            this.lblLiczbaWierszyZapisow.Name = "lblLiczbaWierszyZapisow";
            this.lblLiczbaWierszyZapisow.Size = new System.Drawing.Size(184, 17);
            this.lblLiczbaWierszyZapisow.TabIndex = 14;
            this.lblLiczbaWierszyZapisow.Text = "Liczba wierszy kont zapisów";
            // 
            // lblStronaWN_Wartosc
            // 
            this.lblStronaWN_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStronaWN_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStronaWN_Wartosc.Location = new System.Drawing.Point(403, 45);
            this.lblStronaWN_Wartosc.Name = "lblStronaWN_Wartosc";
            this.lblStronaWN_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblStronaWN_Wartosc.TabIndex = 13;
            this.lblStronaWN_Wartosc.Text = "0,00";
            this.lblStronaWN_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStronaWN
            // 
            this.lblStronaWN.AutoSize = true;
            this.lblStronaWN.Location = new System.Drawing.Point(320, 45);
            this.lblStronaWN.Name = "lblStronaWN";
            this.lblStronaWN.Size = new System.Drawing.Size(77, 17);
            this.lblStronaWN.TabIndex = 12;
            this.lblStronaWN.Text = "Strona WN";
            // 
            // lblLiczbaWierszyDziennika_Wartosc
            // 
            this.lblLiczbaWierszyDziennika_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszyDziennika_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszyDziennika_Wartosc.Location = new System.Drawing.Point(175, 19);
            this.lblLiczbaWierszyDziennika_Wartosc.Name = "lblLiczbaWierszyDziennika_Wartosc";
            this.lblLiczbaWierszyDziennika_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszyDziennika_Wartosc.TabIndex = 11;
            this.lblLiczbaWierszyDziennika_Wartosc.Text = "0";
            this.lblLiczbaWierszyDziennika_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszyDziennika
            // 
            this.lblLiczbaWierszyDziennika.AutoSize = true;
            this.lblLiczbaWierszyDziennika.Location = new System.Drawing.Point(6, 19);
            this.lblLiczbaWierszyDziennika.Name = "lblLiczbaWierszyDziennika";
            this.lblLiczbaWierszyDziennika.Size = new System.Drawing.Size(163, 17);
            this.lblLiczbaWierszyDziennika.TabIndex = 10;
            this.lblLiczbaWierszyDziennika.Text = "Liczba wierszy dziennika";
            // 
            // lblSumaKwotOperacji_Wartosc
            // 
            this.lblSumaKwotOperacji_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaKwotOperacji_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaKwotOperacji_Wartosc.Location = new System.Drawing.Point(175, 45);
            this.lblSumaKwotOperacji_Wartosc.Name = "lblSumaKwotOperacji_Wartosc";
            this.lblSumaKwotOperacji_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaKwotOperacji_Wartosc.TabIndex = 9;
            this.lblSumaKwotOperacji_Wartosc.Text = "0,00";
            this.lblSumaKwotOperacji_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaKwotOperacji
            // 
            this.lblSumaKwotOperacji.AutoSize = true;
            this.lblSumaKwotOperacji.Location = new System.Drawing.Point(6, 46);
            this.lblSumaKwotOperacji.Name = "lblSumaKwotOperacji";
            this.lblSumaKwotOperacji.Size = new System.Drawing.Size(130, 17);
            this.lblSumaKwotOperacji.TabIndex = 8;
            this.lblSumaKwotOperacji.Text = "Suma kwot operacji";
            // 
            // lblStronaMA_Wartosc
            // 
            this.lblStronaMA_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStronaMA_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStronaMA_Wartosc.Location = new System.Drawing.Point(603, 44);
            this.lblStronaMA_Wartosc.Name = "lblStronaMA_Wartosc";
            this.lblStronaMA_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblStronaMA_Wartosc.TabIndex = 17;
            this.lblStronaMA_Wartosc.Text = "0,00";
            this.lblStronaMA_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStronaMA
            // 
            this.lblStronaMA.AutoSize = true;
            this.lblStronaMA.Location = new System.Drawing.Point(552, 45);
            this.lblStronaMA.Name = "lblStronaMA";
            this.lblStronaMA.Size = new System.Drawing.Size(28, 17);
            this.lblStronaMA.TabIndex = 16;
            this.lblStronaMA.Text = "MA";
            // 
            // F_GetInfoAboutJPK_KR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 280);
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
            this.Name = "F_GetInfoAboutJPK_KR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja o JPK_KR";
            this.Shown += new System.EventHandler(this.F_GetInfoAboutJPK_VAT_Shown);
            this.gbPodsumy.ResumeLayout(false);
            this.gbPodsumy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKodFormularza;
        private System.Windows.Forms.Label lblKodFormularzaInfo;
        private System.Windows.Forms.Label lblCelZlozenia;
        private System.Windows.Forms.Label lblCelZlozeniaInfo;
        private System.Windows.Forms.Label lblOkresInfo;
        private System.Windows.Forms.Label lblOkres;
        private System.Windows.Forms.Label lblPodmiotInfo;
        private System.Windows.Forms.Label lblPodmiot;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbPodsumy;
        private System.Windows.Forms.Label lblLiczbaWierszyDziennika_Wartosc;
        private System.Windows.Forms.Label lblLiczbaWierszyDziennika;
        private System.Windows.Forms.Label lblSumaKwotOperacji_Wartosc;
        private System.Windows.Forms.Label lblSumaKwotOperacji;
        private System.Windows.Forms.Label lblLiczbaWierszylblLiczbaWierszyZapisow_Wartosc;
        private System.Windows.Forms.Label lblLiczbaWierszyZapisow;
        private System.Windows.Forms.Label lblStronaWN_Wartosc;
        private System.Windows.Forms.Label lblStronaWN;
        private System.Windows.Forms.Label lblStronaMA_Wartosc;
        private System.Windows.Forms.Label lblStronaMA;
    }
}
