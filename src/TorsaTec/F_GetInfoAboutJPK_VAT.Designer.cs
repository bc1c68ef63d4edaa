namespace TorsaTec
{
    partial class F_GetInfoAboutJPK_VAT
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_GetInfoAboutJPK_VAT));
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
            this.lblLiczbaWierszyZakupow_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszyZakupow = new System.Windows.Forms.Label();
            this.lblPodatekNaliczony_Wartosc = new System.Windows.Forms.Label();
            this.lblPodatekNaliczony = new System.Windows.Forms.Label();
            this.lblLiczbaWierszySprzedazy_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszySprzedazy = new System.Windows.Forms.Label();
            this.lblPodatekNalezny_Wartosc = new System.Windows.Forms.Label();
            this.lblPodatekNalezny = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(644, 236);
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
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyZakupow_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszyZakupow);
            this.gbPodsumy.Controls.Add(this.lblPodatekNaliczony_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblPodatekNaliczony);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszySprzedazy_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszySprzedazy);
            this.gbPodsumy.Controls.Add(this.lblPodatekNalezny_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblPodatekNalezny);
            this.gbPodsumy.Location = new System.Drawing.Point(17, 132);
            this.gbPodsumy.Name = "gbPodsumy";
            this.gbPodsumy.Size = new System.Drawing.Size(748, 80);
            this.gbPodsumy.TabIndex = 15;
            this.gbPodsumy.TabStop = false;
            this.gbPodsumy.Text = "Podsumy";
            // 
            // lblLiczbaWierszyZakupow_Wartosc
            // 
            this.lblLiczbaWierszyZakupow_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszyZakupow_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszyZakupow_Wartosc.Location = new System.Drawing.Point(603, 18);
            this.lblLiczbaWierszyZakupow_Wartosc.Name = "lblLiczbaWierszyZakupow_Wartosc";
            this.lblLiczbaWierszyZakupow_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszyZakupow_Wartosc.TabIndex = 15;
            this.lblLiczbaWierszyZakupow_Wartosc.Text = "0";
            this.lblLiczbaWierszyZakupow_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszyZakupow
            // 
            this.lblLiczbaWierszyZakupow.AutoSize = true;
            this.lblLiczbaWierszyZakupow.Location = new System.Drawing.Point(426, 18);
            this.lblLiczbaWierszyZakupow.Name = "lblLiczbaWierszyZakupow";
            this.lblLiczbaWierszyZakupow.Size = new System.Drawing.Size(158, 17);
            this.lblLiczbaWierszyZakupow.TabIndex = 14;
            this.lblLiczbaWierszyZakupow.Text = "Liczba wierszy zakupów";
            // 
            // lblPodatekNaliczony_Wartosc
            // 
            this.lblPodatekNaliczony_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPodatekNaliczony_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodatekNaliczony_Wartosc.Location = new System.Drawing.Point(603, 44);
            this.lblPodatekNaliczony_Wartosc.Name = "lblPodatekNaliczony_Wartosc";
            this.lblPodatekNaliczony_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblPodatekNaliczony_Wartosc.TabIndex = 13;
            this.lblPodatekNaliczony_Wartosc.Text = "0,00";
            this.lblPodatekNaliczony_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPodatekNaliczony
            // 
            this.lblPodatekNaliczony.AutoSize = true;
            this.lblPodatekNaliczony.Location = new System.Drawing.Point(426, 44);
            this.lblPodatekNaliczony.Name = "lblPodatekNaliczony";
            this.lblPodatekNaliczony.Size = new System.Drawing.Size(123, 17);
            this.lblPodatekNaliczony.TabIndex = 12;
            this.lblPodatekNaliczony.Text = "Podatek naliczony";
            // 
            // lblLiczbaWierszySprzedazy_Wartosc
            // 
            this.lblLiczbaWierszySprzedazy_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszySprzedazy_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszySprzedazy_Wartosc.Location = new System.Drawing.Point(206, 19);
            this.lblLiczbaWierszySprzedazy_Wartosc.Name = "lblLiczbaWierszySprzedazy_Wartosc";
            this.lblLiczbaWierszySprzedazy_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszySprzedazy_Wartosc.TabIndex = 11;
            this.lblLiczbaWierszySprzedazy_Wartosc.Text = "0";
            this.lblLiczbaWierszySprzedazy_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLiczbaWierszySprzedazy
            // 
            this.lblLiczbaWierszySprzedazy.AutoSize = true;
            this.lblLiczbaWierszySprzedazy.Location = new System.Drawing.Point(6, 19);
            this.lblLiczbaWierszySprzedazy.Name = "lblLiczbaWierszySprzedazy";
            this.lblLiczbaWierszySprzedazy.Size = new System.Drawing.Size(168, 17);
            this.lblLiczbaWierszySprzedazy.TabIndex = 10;
            this.lblLiczbaWierszySprzedazy.Text = "Liczba wierszy sprzedaży";
            // 
            // lblPodatekNalezny_Wartosc
            // 
            this.lblPodatekNalezny_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPodatekNalezny_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodatekNalezny_Wartosc.Location = new System.Drawing.Point(206, 45);
            this.lblPodatekNalezny_Wartosc.Name = "lblPodatekNalezny_Wartosc";
            this.lblPodatekNalezny_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblPodatekNalezny_Wartosc.TabIndex = 9;
            this.lblPodatekNalezny_Wartosc.Text = "0,00";
            this.lblPodatekNalezny_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPodatekNalezny
            // 
            this.lblPodatekNalezny.AutoSize = true;
            this.lblPodatekNalezny.Location = new System.Drawing.Point(6, 46);
            this.lblPodatekNalezny.Name = "lblPodatekNalezny";
            this.lblPodatekNalezny.Size = new System.Drawing.Size(113, 17);
            this.lblPodatekNalezny.TabIndex = 8;
            this.lblPodatekNalezny.Text = "Podatek należny";
            // 
            // btnPrint
            // 
            this.btnPrint.CausesValidation = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(506, 236);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(121, 27);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // F_GetInfoAboutJPK_VAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 278);
            this.Controls.Add(this.btnPrint);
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
            this.Name = "F_GetInfoAboutJPK_VAT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja o JPK_VAT";
            this.Load += new System.EventHandler(this.F_GetInfoAboutJPK_VAT_Load);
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
        private System.Windows.Forms.Label lblLiczbaWierszySprzedazy_Wartosc;
        private System.Windows.Forms.Label lblLiczbaWierszySprzedazy;
        private System.Windows.Forms.Label lblPodatekNalezny_Wartosc;
        private System.Windows.Forms.Label lblPodatekNalezny;
        private System.Windows.Forms.Label lblLiczbaWierszyZakupow_Wartosc;
        private System.Windows.Forms.Label lblLiczbaWierszyZakupow;
        private System.Windows.Forms.Label lblPodatekNaliczony_Wartosc;
        private System.Windows.Forms.Label lblPodatekNaliczony;
        private System.Windows.Forms.Button btnPrint;
    }
}
