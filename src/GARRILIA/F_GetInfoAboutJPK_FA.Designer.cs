namespace GARRILIA
{
    partial class F_GetInfoAboutJPK_FA
    {
        /// <summary>
        /// Zmienna wymagana przez projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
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
            this.lblSumaWierszyFaktur_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyFaktur_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyFaktur = new System.Windows.Forms.Label();
            this.lblSumaWierszyFaktur = new System.Windows.Forms.Label();
            this.lblLiczbaFaktur_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaFaktur = new System.Windows.Forms.Label();
            this.lblSumaFaktur_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaFaktur = new System.Windows.Forms.Label();
            this.lblWaluta_Wartosc = new System.Windows.Forms.Label();
            this.lblWaluta = new System.Windows.Forms.Label();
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
            this.btnExit.Location = new System.Drawing.Point(639, 241);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 27);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "&Zakończ";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gbPodsumy
            // 
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyFaktur_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyFaktur_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyFaktur);
            this.gbPodsumy.Controls.Add(this.lblSumaWierszyFaktur);
            this.gbPodsumy.Controls.Add(this.lblLiczbaFaktur_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaFaktur);
            this.gbPodsumy.Controls.Add(this.lblSumaFaktur_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaFaktur);
            this.gbPodsumy.Location = new System.Drawing.Point(12, 155);
            this.gbPodsumy.Name = "gbPodsumy";
            this.gbPodsumy.Size = new System.Drawing.Size(748, 80);
            this.gbPodsumy.TabIndex = 15;
            this.gbPodsumy.TabStop = false;
            this.gbPodsumy.Text = "Podsumy";
            // 
            // lblSumaWierszyFaktur_Wartosc
            // 
            this.lblSumaWierszyFaktur_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaWierszyFaktur_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaWierszyFaktur_Wartosc.Location = new System.Drawing.Point(603, 44);
            this.lblSumaWierszyFaktur_Wartosc.Name = "lblSumaWierszyFaktur_Wartosc";
            this.lblSumaWierszyFaktur_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaWierszyFaktur_Wartosc.TabIndex = 17;
            this.lblSumaWierszyFaktur_Wartosc.Text = "0,00";
            this.lblSumaWierszyFaktur_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszyFaktur_Wartosc
            // 
            this.lblLiczbaWierszyFaktur_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszyFaktur_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszyFaktur_Wartosc.Location = new System.Drawing.Point(603, 18);
            this.lblLiczbaWierszyFaktur_Wartosc.Name = "lblLiczbaWierszyFaktur_Wartosc";
            this.lblLiczbaWierszyFaktur_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszyFaktur_Wartosc.TabIndex = 15;
            this.lblLiczbaWierszyFaktur_Wartosc.Text = "0";
            this.lblLiczbaWierszyFaktur_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszyFaktur
            // 
            this.lblLiczbaWierszyFaktur.AutoSize = true;
            this.lblLiczbaWierszyFaktur.Location = new System.Drawing.Point(320, 20);
            this.lblLiczbaWierszyFaktur.Name = "lblLiczbaWierszyFaktur";
            this.lblLiczbaWierszyFaktur.Size = new System.Drawing.Size(139, 17);
            this.lblLiczbaWierszyFaktur.TabIndex = 14;
            this.lblLiczbaWierszyFaktur.Text = "Liczba wierszy faktur";
            // 
            // lblSumaWierszyFaktur
            // 
            this.lblSumaWierszyFaktur.AutoSize = true;
            this.lblSumaWierszyFaktur.Location = new System.Drawing.Point(320, 45);
            this.lblSumaWierszyFaktur.Name = "lblSumaWierszyFaktur";
            this.lblSumaWierszyFaktur.Size = new System.Drawing.Size(134, 17);
            this.lblSumaWierszyFaktur.TabIndex = 12;
            this.lblSumaWierszyFaktur.Text = "Suma wierszy faktur";
            // 
            // lblLiczbaFaktur_Wartosc
            // 
            this.lblLiczbaFaktur_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaFaktur_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaFaktur_Wartosc.Location = new System.Drawing.Point(175, 19);
            this.lblLiczbaFaktur_Wartosc.Name = "lblLiczbaFaktur_Wartosc";
            this.lblLiczbaFaktur_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaFaktur_Wartosc.TabIndex = 11;
            this.lblLiczbaFaktur_Wartosc.Text = "0";
            this.lblLiczbaFaktur_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaFaktur
            // 
            this.lblLiczbaFaktur.AutoSize = true;
            this.lblLiczbaFaktur.Location = new System.Drawing.Point(6, 19);
            this.lblLiczbaFaktur.Name = "lblLiczbaFaktur";
            this.lblLiczbaFaktur.Size = new System.Drawing.Size(89, 17);
            this.lblLiczbaFaktur.TabIndex = 10;
            this.lblLiczbaFaktur.Text = "Liczba faktur";
            // 
            // lblSumaFaktur_Wartosc
            // 
            this.lblSumaFaktur_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaFaktur_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaFaktur_Wartosc.Location = new System.Drawing.Point(175, 45);
            this.lblSumaFaktur_Wartosc.Name = "lblSumaFaktur_Wartosc";
            this.lblSumaFaktur_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaFaktur_Wartosc.TabIndex = 9;
            this.lblSumaFaktur_Wartosc.Text = "0,00";
            this.lblSumaFaktur_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSumaFaktur
            // 
            this.lblSumaFaktur.AutoSize = true;
            this.lblSumaFaktur.Location = new System.Drawing.Point(6, 46);
            this.lblSumaFaktur.Name = "lblSumaFaktur";
            this.lblSumaFaktur.Size = new System.Drawing.Size(84, 17);
            this.lblSumaFaktur.TabIndex = 8;
            this.lblSumaFaktur.Text = "Suma faktur";
            // 
            // lblWaluta_Wartosc
            // 
            this.lblWaluta_Wartosc.AutoSize = true;
            this.lblWaluta_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWaluta_Wartosc.Location = new System.Drawing.Point(151, 126);
            this.lblWaluta_Wartosc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWaluta_Wartosc.Name = "lblWaluta_Wartosc";
            this.lblWaluta_Wartosc.Size = new System.Drawing.Size(23, 17);
            this.lblWaluta_Wartosc.TabIndex = 17;
            this.lblWaluta_Wartosc.Text = "...";
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(13, 126);
            this.lblWaluta.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(56, 17);
            this.lblWaluta.TabIndex = 16;
            this.lblWaluta.Text = "Waluta:";
            // 
            // F_GetInfoAboutJPK_FA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 280);
            this.Controls.Add(this.lblWaluta_Wartosc);
            this.Controls.Add(this.lblWaluta);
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
            this.Name = "F_GetInfoAboutJPK_FA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja o JPK_FA";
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
        private System.Windows.Forms.Label lblLiczbaFaktur_Wartosc;
        private System.Windows.Forms.Label lblLiczbaFaktur;
        private System.Windows.Forms.Label lblSumaFaktur_Wartosc;
        private System.Windows.Forms.Label lblSumaFaktur;
        private System.Windows.Forms.Label lblLiczbaWierszyFaktur_Wartosc;
        private System.Windows.Forms.Label lblLiczbaWierszyFaktur;
        private System.Windows.Forms.Label lblSumaWierszyFaktur;
        private System.Windows.Forms.Label lblSumaWierszyFaktur_Wartosc;
        private System.Windows.Forms.Label lblWaluta_Wartosc;
        private System.Windows.Forms.Label lblWaluta;
    }
}
