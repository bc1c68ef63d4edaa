using System;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
    {
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 520);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1055, 48);
            this.panel3.TabIndex = 1;
            // 
            // tbAktualizacjaW
            // 
            this.tbAktualizacjaW.AutoSelectText = false;
            this.tbAktualizacjaW.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacjaW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacjaW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacjaW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacjaW.Hint = null;
            this.tbAktualizacjaW.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacjaW.Location = new System.Drawing.Point(430, 20);
            this.tbAktualizacjaW.Name = "tbAktualizacjaW";
            this.tbAktualizacjaW.ReadOnly = true;
            this.tbAktualizacjaW.Size = new System.Drawing.Size(200, 23);
            this.tbAktualizacjaW.TabIndex = 3;
            this.tbAktualizacjaW.TabStop = false;
            // 
            // tbUzytkownikW
            // 
            this.tbUzytkownikW.AutoSelectText = false;
            this.tbUzytkownikW.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownikW.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownikW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownikW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownikW.Hint = null;
            this.tbUzytkownikW.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownikW.Location = new System.Drawing.Point(131, 21);
            this.tbUzytkownikW.Name = "tbUzytkownikW";
            this.tbUzytkownikW.ReadOnly = true;
            this.tbUzytkownikW.Size = new System.Drawing.Size(242, 23);
            this.tbUzytkownikW.TabIndex = 1;
            this.tbUzytkownikW.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnKopiaWpr);
            this.panel2.Controls.Add(this.btnPrintW);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.btnSaveW);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1058, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 565);
            this.panel2.TabIndex = 2;
            // 
            // btnKopiaWpr
            // 
            this.btnKopiaWpr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKopiaWpr.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKopiaWpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKopiaWpr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKopiaWpr.Location = new System.Drawing.Point(7, 486);
            this.btnKopiaWpr.Name = "btnKopiaWpr";
            this.btnKopiaWpr.Size = new System.Drawing.Size(87, 46);
            this.btnKopiaWpr.TabIndex = 3;
            this.btnKopiaWpr.Text = "Kopiuj opisy z poprz. roku";
            this.btnKopiaWpr.UseVisualStyleBackColor = true;
            this.btnKopiaWpr.Click += new System.EventHandler(this.btnKopiaWpr_Click);
            // 
            // btnPrintW
            // 
            this.btnPrintW.CausesValidation = false;
            this.btnPrintW.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintW.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintW.Image")));
            this.btnPrintW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintW.Location = new System.Drawing.Point(7, 110);
            this.btnPrintW.Name = "btnPrintW";
            this.btnPrintW.Size = new System.Drawing.Size(87, 28);
            this.btnPrintW.TabIndex = 1;
            this.btnPrintW.Text = "Drukuj";
            this.btnPrintW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintW.UseVisualStyleBackColor = true;
            this.btnPrintW.Click += new System.EventHandler(this.btnPrintW_Click);
            // 
            // button3
            // 
            this.button3.CausesValidation = false;
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(7, 144);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 28);
            this.button3.TabIndex = 2;
            this.button3.Text = "Zakończ";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveW
            // 
            this.btnSaveW.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSaveW.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveW.Image")));
            this.btnSaveW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveW.Location = new System.Drawing.Point(7, 76);
            this.btnSaveW.Name = "btnSaveW";
            this.btnSaveW.Size = new System.Drawing.Size(87, 28);
            this.btnSaveW.TabIndex = 0;
            this.btnSaveW.Text = "Zapisz";
            this.btnSaveW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveW.UseVisualStyleBackColor = true;
            this.btnSaveW.Click += new System.EventHandler(this.btnSaveW_Click);
            // 
            // tabBilans
            // 
            this.tabBilans.Controls.Add(this.dgMain1);
            this.tabBilans.Controls.Add(this.bindingNavi1);
            this.tabBilans.Controls.Add(this.panTop1);
            this.tabBilans.Location = new System.Drawing.Point(4, 26);
            this.tabBilans.Name = "tabBilans";
            this.tabBilans.Padding = new System.Windows.Forms.Padding(3);
            this.tabBilans.Size = new System.Drawing.Size(1160, 571);
            this.tabBilans.TabIndex = 3;
            this.tabBilans.Text = "Bilans";
            this.tabBilans.UseVisualStyleBackColor = true;
            // 
            // dgMain1
            // 
            this.dgMain1.AllowUserToAddRows = false;
            this.dgMain1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp1,
            this.dgcNazwa1,
            this.dgcKwota21,
            this.dgcKwota11,
            this.dgcKwota31,
            this.dgcKK1});
            this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain1.Location = new System.Drawing.Point(3, 78);
            this.dgMain1.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain1.Name = "dgMain1";
            this.dgMain1.ReadOnly = true;
            this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain1.Size = new System.Drawing.Size(1154, 490);
            this.dgMain1.TabIndex = 15;
            this.dgMain1.DoubleClick += new System.EventHandler(this.dgMain1_DoubleClick);
            // 
            // dgcLp1
            // 
            this.dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp1.Frozen = true;
            this.dgcLp1.HeaderText = "Lp";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.ReadOnly = true;
            this.dgcLp1.Width = 40;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Width = 500;
            // 
            // dgcKwota21
            // 
            this.dgcKwota21.DataPropertyName = "Kwota2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcKwota21.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKwota21.HeaderText = "aktualy rok";
            this.dgcKwota21.Name = "dgcKwota21";
            this.dgcKwota21.ReadOnly = true;
            this.dgcKwota21.Width = 140;
            // 
            // dgcKwota11
            // 
            this.dgcKwota11.DataPropertyName = "Kwota1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcKwota11.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKwota11.HeaderText = "poprzedni rok";
            this.dgcKwota11.Name = "dgcKwota11";
            this.dgcKwota11.ReadOnly = true;
            this.dgcKwota11.Width = 140;
            // 
            // dgcKwota31
            // 
            this.dgcKwota31.DataPropertyName = "Kwota3";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcKwota31.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwota31.HeaderText = "kwota przekszt.";
            this.dgcKwota31.Name = "dgcKwota31";
            this.dgcKwota31.ReadOnly = true;
            this.dgcKwota31.Visible = false;
            this.dgcKwota31.Width = 140;
            // 
            // dgcKK1
            // 
            this.dgcKK1.DataPropertyName = "KK";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKK1.HeaderText = "K";
            this.dgcKK1.Name = "dgcKK1";
            this.dgcKK1.ReadOnly = true;
            this.dgcKK1.Width = 40;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.bindingNavigatorCount;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnEdit1,
            this.btnExportToCSV1,
            this.btnRefresh1,
            this.toolStripSeparator2,
            this.AktK1,
            this.btnPrint1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator54,
            this.Nalicz1,
            this.toolStripSeparator3,
            this.Zeruj1,
            this.toolStripSeparator34,
            this.Konstrukcja1});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi1.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi1.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi1.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.bindingNaviPosition;
            this.bindingNavi1.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi1.TabIndex = 11;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(41, 25);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(73, 25);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 25);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // AktK1
            // 
            this.AktK1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK1.Image = ((System.Drawing.Image)(resources.GetObject("AktK1.Image")));
            this.AktK1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK1.Name = "AktK1";
            this.AktK1.Size = new System.Drawing.Size(187, 25);
            this.AktK1.Text = "Aktualizuj wg konstrukcji";
            this.AktK1.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK1.Click += new System.EventHandler(this.AktK1_Click);
            // 
            // btnPrint1
            // 
            this.btnPrint1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1_1,
            this.btnPrint1_2,
            this.btnPrint1_3,
            this.btnPrint1_4});
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(29, 25);
            this.btnPrint1.Text = "Drukuj";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrint1_1
            // 
            this.btnPrint1_1.Name = "btnPrint1_1";
            this.btnPrint1_1.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint1_1.Click += new System.EventHandler(this.btnPrint1_1_Click);
            // 
            // btnPrint1_2
            // 
            this.btnPrint1_2.Name = "btnPrint1_2";
            this.btnPrint1_2.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_2.Text = "Wiersze formularza";
            this.btnPrint1_2.Click += new System.EventHandler(this.btnPrint1_2_Click);
            // 
            // btnPrint1_3
            // 
            this.btnPrint1_3.Name = "btnPrint1_3";
            this.btnPrint1_3.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_3.Text = "Wiersze formularza z kontami";
            this.btnPrint1_3.Click += new System.EventHandler(this.btnPrint1_3_Click);
            // 
            // btnPrint1_4
            // 
            this.btnPrint1_4.Name = "btnPrint1_4";
            this.btnPrint1_4.Size = new System.Drawing.Size(293, 26);
            this.btnPrint1_4.Text = "Sprawdzenie zgodności blansu";
            this.btnPrint1_4.Click += new System.EventHandler(this.btnPrint1_4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton1.Text = "Zamknij okno";
            this.toolStripButton1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(6, 28);
            // 
            // Nalicz1
            // 
            this.Nalicz1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz1.Image = ((System.Drawing.Image)(resources.GetObject("Nalicz1.Image")));
            this.Nalicz1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz1.Name = "Nalicz1";
            this.Nalicz1.Size = new System.Drawing.Size(56, 25);
            this.Nalicz1.Text = "Nalicz";
            this.Nalicz1.Click += new System.EventHandler(this.Nalicz1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj1
            // 
            this.Zeruj1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj1.Image = ((System.Drawing.Image)(resources.GetObject("Zeruj1.Image")));
            this.Zeruj1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj1.Name = "Zeruj1";
            this.Zeruj1.Size = new System.Drawing.Size(179, 25);
            this.Zeruj1.Text = "Usuń dane z formularza";
            this.Zeruj1.ToolTipText = "Usuń dane z formularza";
            this.Zeruj1.Click += new System.EventHandler(this.Zeruj1_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 28);
            // 
            // Konstrukcja1
            // 
            this.Konstrukcja1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja1.Image = ((System.Drawing.Image)(resources.GetObject("Konstrukcja1.Image")));
            this.Konstrukcja1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja1.Name = "Konstrukcja1";
            this.Konstrukcja1.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja1.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja1.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja1.Click += new System.EventHandler(this.Konstrukcja1_Click);
            // 
            // panTop1
            // 
            this.panTop1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop1.Controls.Add(this.chBlokada1);
            this.panTop1.Controls.Add(this.lblOpis1a);
            this.panTop1.Controls.Add(this.lblOpis1);
            this.panTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop1.Location = new System.Drawing.Point(3, 3);
            this.panTop1.Margin = new System.Windows.Forms.Padding(4);
            this.panTop1.Name = "panTop1";
            this.panTop1.Size = new System.Drawing.Size(1154, 47);
            this.panTop1.TabIndex = 12;
            // 
            // chBlokada1
            // 
            this.chBlokada1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada1.AutoSize = true;
            this.chBlokada1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada1.Location = new System.Drawing.Point(964, 16);
            this.chBlokada1.Name = "chBlokada1";
            this.chBlokada1.Size = new System.Drawing.Size(176, 21);
            this.chBlokada1.TabIndex = 6;
            this.chBlokada1.Text = "Blokada zmiany danych\r\n";
            this.chBlokada1.UseVisualStyleBackColor = true;
            this.chBlokada1.Click += new System.EventHandler(this.chBlokada1_Click);
            // 
            // lblOpis1a
            // 
            this.lblOpis1a.AutoSize = true;
            this.lblOpis1a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis1a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis1a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis1a.Name = "lblOpis1a";
            this.lblOpis1a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis1a.TabIndex = 5;
            this.lblOpis1a.Text = "Opis bilansu";
            // 
            // lblOpis1
            // 
            this.lblOpis1.AutoSize = true;
            this.lblOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis1.Location = new System.Drawing.Point(4, 4);
            this.lblOpis1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis1.Name = "lblOpis1";
            this.lblOpis1.Size = new System.Drawing.Size(98, 17);
            this.lblOpis1.TabIndex = 4;
            this.lblOpis1.Text = "Opis bilansu";
            // 
            // tabRZISKalk
            // 
            this.tabRZISKalk.Controls.Add(this.dgMain2);
            this.tabRZISKalk.Controls.Add(this.bindingNavi2);
            this.tabRZISKalk.Controls.Add(this.panTop2);
            this.tabRZISKalk.Location = new System.Drawing.Point(4, 26);
            this.tabRZISKalk.Name = "tabRZISKalk";
            this.tabRZISKalk.Padding = new System.Windows.Forms.Padding(3);
            this.tabRZISKalk.Size = new System.Drawing.Size(1160, 571);
            this.tabRZISKalk.TabIndex = 4;
            this.tabRZISKalk.Text = "RZiS (kalk)";
            this.tabRZISKalk.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp2,
            this.dgcNazwa2,
            this.dgcKwota22,
            this.dgcKwota12,
            this.dgcKK2});
            this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain2.Location = new System.Drawing.Point(3, 78);
            this.dgMain2.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain2.Size = new System.Drawing.Size(1154, 490);
            this.dgMain2.TabIndex = 17;
            this.dgMain2.DoubleClick += new System.EventHandler(this.dgMain2_DoubleClick);
            // 
            // dgcLp2
            // 
            this.dgcLp2.DataPropertyName = "Lp";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcLp2.Frozen = true;
            this.dgcLp2.HeaderText = "Lp";
            this.dgcLp2.Name = "dgcLp2";
            this.dgcLp2.ReadOnly = true;
            this.dgcLp2.Width = 40;
            // 
            // dgcNazwa2
            // 
            this.dgcNazwa2.DataPropertyName = "Nazwa";
            this.dgcNazwa2.HeaderText = "Nazwa";
            this.dgcNazwa2.Name = "dgcNazwa2";
            this.dgcNazwa2.ReadOnly = true;
            this.dgcNazwa2.Width = 500;
            // 
            // dgcKwota22
            // 
            this.dgcKwota22.DataPropertyName = "Kwota2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcKwota22.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKwota22.HeaderText = "aktualy rok";
            this.dgcKwota22.Name = "dgcKwota22";
            this.dgcKwota22.ReadOnly = true;
            this.dgcKwota22.Width = 150;
            // 
            // dgcKwota12
            // 
            this.dgcKwota12.DataPropertyName = "Kwota1";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcKwota12.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKwota12.HeaderText = "poprzedni rok";
            this.dgcKwota12.Name = "dgcKwota12";
            this.dgcKwota12.ReadOnly = true;
            this.dgcKwota12.Width = 150;
            // 
            // dgcKK2
            // 
            this.dgcKK2.DataPropertyName = "KK";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcKK2.HeaderText = "K";
            this.dgcKK2.Name = "dgcKK2";
            this.dgcKK2.ReadOnly = true;
            this.dgcKK2.Width = 40;
            // 
            // bindingNavi2
            // 
            this.bindingNavi2.AddNewItem = null;
            this.bindingNavi2.CountItem = this.toolStripLabel1;
            this.bindingNavi2.DeleteItem = null;
            this.bindingNavi2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton3,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator5,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.btnEdit2,
            this.tbtnExportTpCSV2,
            this.btnRefresh2,
            this.toolStripSeparator7,
            this.btnPrint2,
            this.toolStripSeparator8,
            this.toolStripButton9,
            this.AktK2,
            this.toolStripSeparator55,
            this.Nalicz2,
            this.toolStripSeparator9,
            this.Zeruj2,
            this.Konstrukcja2});
            this.bindingNavi2.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi2.MoveFirstItem = this.toolStripButton2;
            this.bindingNavi2.MoveLastItem = this.toolStripButton5;
            this.bindingNavi2.MoveNextItem = this.toolStripButton4;
            this.bindingNavi2.MovePreviousItem = this.toolStripButton3;
            this.bindingNavi2.Name = "bindingNavi2";
            this.bindingNavi2.PositionItem = this.toolStripTextBox1;
            this.bindingNavi2.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi2.TabIndex = 16;
            this.bindingNavi2.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton2.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton3.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton4.Text = "Następny rekord";
            this.toolStripButton4.ToolTipText = "Następny rekord";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton5.Text = "Ostatni rekord";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit2
            // 
            this.btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit2.Image")));
            this.btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(23, 25);
            this.btnEdit2.Text = "Edycja pozycji";
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            // 
            // tbtnExportTpCSV2
            // 
            this.tbtnExportTpCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnExportTpCSV2.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExportTpCSV2.Image")));
            this.tbtnExportTpCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExportTpCSV2.Name = "tbtnExportTpCSV2";
            this.tbtnExportTpCSV2.Size = new System.Drawing.Size(23, 25);
            this.tbtnExportTpCSV2.Text = "Eksportuj dane do CSV";
            this.tbtnExportTpCSV2.Click += new System.EventHandler(this.btnExportToCSV2_Click);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh2.Image")));
            this.btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh2.Text = "Odśwież";
            this.btnRefresh2.ToolTipText = "F6 - Odśwież";
            this.btnRefresh2.Click += new System.EventHandler(this.btnRefresh2_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint2
            // 
            this.btnPrint2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint2_1,
            this.btnPrint2_2,
            this.btnPrint2_3});
            this.btnPrint2.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint2.Image")));
            this.btnPrint2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint2.Name = "btnPrint2";
            this.btnPrint2.Size = new System.Drawing.Size(29, 25);
            this.btnPrint2.Text = "Drukuj";
            // 
            // btnPrint2_1
            // 
            this.btnPrint2_1.Name = "btnPrint2_1";
            this.btnPrint2_1.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint2_1.Click += new System.EventHandler(this.btnPrint2_1_Click);
            // 
            // btnPrint2_2
            // 
            this.btnPrint2_2.Name = "btnPrint2_2";
            this.btnPrint2_2.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_2.Text = "Wiersze formularza";
            this.btnPrint2_2.Click += new System.EventHandler(this.btnPrint2_2_Click);
            // 
            // btnPrint2_3
            // 
            this.btnPrint2_3.Name = "btnPrint2_3";
            this.btnPrint2_3.Size = new System.Drawing.Size(287, 26);
            this.btnPrint2_3.Text = "Wiersze formularza z kontami";
            this.btnPrint2_3.Click += new System.EventHandler(this.btnPrint2_3_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton9.Text = "Zamknij okno";
            this.toolStripButton9.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // AktK2
            // 
            this.AktK2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK2.Image = ((System.Drawing.Image)(resources.GetObject("AktK2.Image")));
            this.AktK2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK2.Name = "AktK2";
            this.AktK2.Size = new System.Drawing.Size(187, 25);
            this.AktK2.Text = "Aktualizuj wg konstrukcji";
            this.AktK2.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK2.Click += new System.EventHandler(this.AktK2_Click);
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(6, 28);
            // 
            // Nalicz2
            // 
            this.Nalicz2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz2.Image = ((System.Drawing.Image)(resources.GetObject("Nalicz2.Image")));
            this.Nalicz2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz2.Name = "Nalicz2";
            this.Nalicz2.Size = new System.Drawing.Size(56, 25);
            this.Nalicz2.Text = "Nalicz";
            this.Nalicz2.Click += new System.EventHandler(this.Nalicz2_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj2
            // 
            this.Zeruj2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj2.Image = ((System.Drawing.Image)(resources.GetObject("Zeruj2.Image")));
            this.Zeruj2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj2.Name = "Zeruj2";
            this.Zeruj2.Size = new System.Drawing.Size(179, 25);
            this.Zeruj2.Text = "Usuń dane z formularza";
            this.Zeruj2.ToolTipText = "Usuń dane z formularza";
            this.Zeruj2.Click += new System.EventHandler(this.Zeruj2_Click);
            // 
            // Konstrukcja2
            // 
            this.Konstrukcja2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja2.Image = ((System.Drawing.Image)(resources.GetObject("Konstrukcja2.Image")));
            this.Konstrukcja2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja2.Name = "Konstrukcja2";
            this.Konstrukcja2.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja2.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja2.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja2.Click += new System.EventHandler(this.Konstrukcja2_Click);
            // 
            // panTop2
            // 
            this.panTop2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop2.Controls.Add(this.chBlokada2);
            this.panTop2.Controls.Add(this.lblOpis2a);
            this.panTop2.Controls.Add(this.lblOpis2);
            this.panTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop2.Location = new System.Drawing.Point(3, 3);
            this.panTop2.Margin = new System.Windows.Forms.Padding(4);
            this.panTop2.Name = "panTop2";
            this.panTop2.Size = new System.Drawing.Size(1154, 47);
            this.panTop2.TabIndex = 13;
            // 
            // chBlokada2
            // 
            this.chBlokada2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada2.AutoSize = true;
            this.chBlokada2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada2.Location = new System.Drawing.Point(964, 16);
            this.chBlokada2.Name = "chBlokada2";
            this.chBlokada2.Size = new System.Drawing.Size(176, 21);
            this.chBlokada2.TabIndex = 6;
            this.chBlokada2.Text = "Blokada zmiany danych\r\n";
            this.chBlokada2.UseVisualStyleBackColor = true;
            this.chBlokada2.Click += new System.EventHandler(this.chBlokada2_Click);
            // 
            // lblOpis2a
            // 
            this.lblOpis2a.AutoSize = true;
            this.lblOpis2a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis2a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis2a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
        #endregion
    }
}
