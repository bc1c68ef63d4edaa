using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARRILIA
{
    partial class F_GetInfoAboutJPK_WB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
        private Label lblLiczbaWierszy_Wartosc;
        private Label lblLiczbaWierszySprzedazy;
        private Label lblSumaUznan_Wartosc;
        private Label lblSumaUznan;
        private Label lblSumaObciazen_Wartosc;
        private Label lblSumaObciazen;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblSumaObciazen_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaObciazen = new System.Windows.Forms.Label();
            this.lblLiczbaWierszy_Wartosc = new System.Windows.Forms.Label();
            this.lblLiczbaWierszySprzedazy = new System.Windows.Forms.Label();
            this.lblSumaUznan_Wartosc = new System.Windows.Forms.Label();
            this.lblSumaUznan = new System.Windows.Forms.Label();
            this.gbPodsumy.SuspendLayout();
            this.SuspendLayout();
            // lblKodFormularza
            this.lblKodFormularza.AutoSize = true;
            this.lblKodFormularza.Location = new System.Drawing.Point(13, 9);
            this.lblKodFormularza.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodFormularza.Name = "lblKodFormularza";
            this.lblKodFormularza.Size = new System.Drawing.Size(108, 17);
            this.lblKodFormularza.TabIndex = 0;
            this.lblKodFormularza.Text = "Kod formularza:";
            // lblKodFormularzaInfo
            this.lblKodFormularzaInfo.AutoSize = true;
            this.lblKodFormularzaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKodFormularzaInfo.Location = new System.Drawing.Point(151, 9);
            this.lblKodFormularzaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKodFormularzaInfo.Name = "lblKodFormularzaInfo";
            this.lblKodFormularzaInfo.Size = new System.Drawing.Size(23, 17);
            this.lblKodFormularzaInfo.TabIndex = 1;
            this.lblKodFormularzaInfo.Text = "...";
            // lblCelZlozenia
            this.lblCelZlozenia.AutoSize = true;
            this.lblCelZlozenia.Location = new System.Drawing.Point(13, 36);
            this.lblCelZlozenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCelZlozenia.Name = "lblCelZlozenia";
            this.lblCelZlozenia.Size = new System.Drawing.Size(88, 17);
            this.lblCelZlozenia.TabIndex = 2;
            this.lblCelZlozenia.Text = "Cel złożenia:";
            // lblCelZlozeniaInfo
            this.lblCelZlozeniaInfo.AutoSize = true;
            this.lblCelZlozeniaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCelZlozeniaInfo.Location = new System.Drawing.Point(151, 36);
            this.lblCelZlozeniaInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCelZlozeniaInfo.Name = "lblCelZlozeniaInfo";
            this.lblCelZlozeniaInfo.Size = new System.Drawing.Size(23, 17);
            this.lblCelZlozeniaInfo.TabIndex = 3;
            this.lblCelZlozeniaInfo.Text = "...";
            // lblOkresInfo
            this.lblOkresInfo.AutoSize = true;
            this.lblOkresInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOkresInfo.Location = new System.Drawing.Point(151, 66);
            this.lblOkresInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOkresInfo.Name = "lblOkresInfo";
            this.lblOkresInfo.Size = new System.Drawing.Size(23, 17);
            this.lblOkresInfo.TabIndex = 5;
            this.lblOkresInfo.Text = "...";
            // lblOkres
            this.lblOkres.AutoSize = true;
            this.lblOkres.Location = new System.Drawing.Point(13, 66);
            this.lblOkres.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOkres.Name = "lblOkres";
            this.lblOkres.Size = new System.Drawing.Size(50, 17);
            this.lblOkres.TabIndex = 4;
            this.lblOkres.Text = "Okres:";
            // lblPodmiotInfo
            this.lblPodmiotInfo.AutoSize = true;
            this.lblPodmiotInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodmiotInfo.Location = new System.Drawing.Point(151, 95);
            this.lblPodmiotInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodmiotInfo.Name = "lblPodmiotInfo";
            this.lblPodmiotInfo.Size = new System.Drawing.Size(23, 17);
            this.lblPodmiotInfo.TabIndex = 7;
            this.lblPodmiotInfo.Text = "...";
            // lblPodmiot
            this.lblPodmiot.AutoSize = true;
            this.lblPodmiot.Location = new System.Drawing.Point(13, 95);
            this.lblPodmiot.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPodmiot.Name = "lblPodmiot";
            this.lblPodmiot.Size = new System.Drawing.Size(63, 17);
            this.lblPodmiot.TabIndex = 6;
            this.lblPodmiot.Text = "Podmiot:";
            // btnExit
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
            // gbPodsumy
            this.gbPodsumy.Controls.Add(this.lblSumaObciazen_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaObciazen);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszy_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblLiczbaWierszySprzedazy);
            this.gbPodsumy.Controls.Add(this.lblSumaUznan_Wartosc);
            this.gbPodsumy.Controls.Add(this.lblSumaUznan);
            this.gbPodsumy.Location = new System.Drawing.Point(12, 126);
            this.gbPodsumy.Name = "gbPodsumy";
            this.gbPodsumy.Size = new System.Drawing.Size(748, 80);
            this.gbPodsumy.TabIndex = 15;
            this.gbPodsumy.TabStop = false;
            this.gbPodsumy.Text = "Podsumy";
            // lblSumaObciazen_Wartosc
            this.lblSumaObciazen_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaObciazen_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaObciazen_Wartosc.Location = new System.Drawing.Point(603, 44);
            this.lblSumaObciazen_Wartosc.Name = "lblSumaObciazen_Wartosc";
            this.lblSumaObciazen_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaObciazen_Wartosc.TabIndex = 13;
            this.lblSumaObciazen_Wartosc.Text = "0,00";
            this.lblSumaObciazen_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblSumaObciazen
            this.lblSumaObciazen.AutoSize = true;
            this.lblSumaObciazen.Location = new System.Drawing.Point(426, 44);
            this.lblSumaObciazen.Name = "lblSumaObciazen";
            this.lblSumaObciazen.Size = new System.Drawing.Size(105, 17);
            this.lblSumaObciazen.TabIndex = 12;
            this.lblSumaObciazen.Text = "Suma obciążeń";
            // lblLiczbaWierszy_Wartosc
            this.lblLiczbaWierszy_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLiczbaWierszy_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLiczbaWierszy_Wartosc.Location = new System.Drawing.Point(206, 19);
            this.lblLiczbaWierszy_Wartosc.Name = "lblLiczbaWierszy_Wartosc";
            this.lblLiczbaWierszy_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblLiczbaWierszy_Wartosc.TabIndex = 11;
            this.lblLiczbaWierszy_Wartosc.Text = "0";
            this.lblLiczbaWierszy_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblLiczbaWierszySprzedazy
            this.lblLiczbaWierszySprzedazy.AutoSize = true;
            this.lblLiczbaWierszySprzedazy.Location = new System.Drawing.Point(6, 19);
            this.lblLiczbaWierszySprzedazy.Name = "lblLiczbaWierszySprzedazy";
            this.lblLiczbaWierszySprzedazy.Size = new System.Drawing.Size(99, 17);
            this.lblLiczbaWierszySprzedazy.TabIndex = 10;
            this.lblLiczbaWierszySprzedazy.Text = "Liczba wierszy";
            // lblSumaUznan_Wartosc
            this.lblSumaUznan_Wartosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumaUznan_Wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSumaUznan_Wartosc.Location = new System.Drawing.Point(206, 45);
            this.lblSumaUznan_Wartosc.Name = "lblSumaUznan_Wartosc";
            this.lblSumaUznan_Wartosc.Size = new System.Drawing.Size(126, 20);
            this.lblSumaUznan_Wartosc.TabIndex = 9;
            this.lblSumaUznan_Wartosc.Text = "0,00";
            this.lblSumaUznan_Wartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblSumaUznan
            this.lblSumaUznan.AutoSize = true;
            this.lblSumaUznan.Location = new System.Drawing.Point(6, 46);
            this.lblSumaUznan.Name = "lblSumaUznan";
            this.lblSumaUznan.Size = new System.Drawing.Size(87, 17);
            this.lblSumaUznan.TabIndex = 8;
            this.lblSumaUznan.Text = "Suma uznań";
            // F_GetInfoAboutJPK_WB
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
            this.Name = "F_GetInfoAboutJPK_WB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja o JPK_WB";
            this.Shown += new System.EventHandler(this.F_GetInfoAboutJPK_WB_Shown);
            this.gbPodsumy.ResumeLayout(false);
            this.gbPodsumy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } 

        #endregion
    }
}
