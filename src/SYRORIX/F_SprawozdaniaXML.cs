/*
 * Sets designer properties for part of the report form: toolbars, a six-column read-only grid, and
 * the start of an income-tax input tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;


namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region InitializeComponent

        /// <summary>
        /// Every control it touches must already be instantiated, because it only assigns
        /// properties and attaches Click and Leave handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi5.PositionItem = this.toolStripTextBox4;
            this.bindingNavi5.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi5.TabIndex = 16;
            this.bindingNavi5.Text = "Nawigacja";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel4.Text = "of {0}";
            this.toolStripLabel4.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton23
            // 

            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.RightToLeftAutoMirrorImage = true;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton23.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.RightToLeftAutoMirrorImage = true;
            this.toolStripButton24.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton24.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.AccessibleName = "Position";
            this.toolStripTextBox4.AutoSize = false;
            this.toolStripTextBox4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox4.Text = "0";
            this.toolStripTextBox4.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton25.Text = "Następny rekord";
            this.toolStripButton25.ToolTipText = "Następny rekord";
            // 
            // toolStripButton26
            // 

            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton26.Text = "Ostatni rekord";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit5
            // 
            this.btnEdit5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit5.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit5.Image")));
            this.btnEdit5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit5.Name = "btnEdit5";
            this.btnEdit5.Size = new System.Drawing.Size(23, 25);
            this.btnEdit5.Text = "Edycja pozycji";
            this.btnEdit5.Click += new System.EventHandler(this.btnEdit5_Click);
            // 
            // btnExportToCSV5
            // 
            this.btnExportToCSV5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV5.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV5.Image")));
            this.btnExportToCSV5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV5.Name = "btnExportToCSV5";
            this.btnExportToCSV5.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV5.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV5.Click += new System.EventHandler(this.btnExportToCSV5_Click);
            // 
            // btnRefresh5
            // 
            this.btnRefresh5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh5.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh5.Image")));
            this.btnRefresh5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh5.Name = "btnRefresh5";
            this.btnRefresh5.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh5.Text = "Odśwież";
            this.btnRefresh5.ToolTipText = "F6 - Odśwież";
            this.btnRefresh5.Click += new System.EventHandler(this.btnRefresh5_Click);
            // 
            // AktK5
            // 
            this.AktK5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK5.Image = ((System.Drawing.Image)(resources.GetObject("AktK5.Image")));
            this.AktK5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK5.Name = "AktK5";
            this.AktK5.Size = new System.Drawing.Size(187, 25);
            this.AktK5.Text = "Aktualizuj wg konstrukcji";
            this.AktK5.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK5.Click += new System.EventHandler(this.AktK5_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint5
            // 
            this.btnPrint5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint5_1,
            this.btnPrint5_2,
            this.btnPrint5_3});
            this.btnPrint5.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint5.Image")));
            this.btnPrint5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint5.Name = "btnPrint5";
            this.btnPrint5.Size = new System.Drawing.Size(29, 25);
            this.btnPrint5.Text = "Drukuj";
            // 
            // btnPrint5_1
            // 
            this.btnPrint5_1.Name = "btnPrint5_1";
            this.btnPrint5_1.Size = new System.Drawing.Size(287, 26);
            this.btnPrint5_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint5_1.Click += new System.EventHandler(this.btnPrint5_1_Click);
            // 
            // btnPrint5_2
            // 
            this.btnPrint5_2.Name = "btnPrint5_2";
            this.btnPrint5_2.Size = new System.Drawing.Size(287, 26);
            this.btnPrint5_2.Text = "Wiersze formularza";
            this.btnPrint5_2.Click += new System.EventHandler(this.btnPrint5_2_Click);
            // 
            // btnPrint5_3
            // 
            this.btnPrint5_3.Name = "btnPrint5_3";
            this.btnPrint5_3.Size = new System.Drawing.Size(287, 26);
            this.btnPrint5_3.Text = "Wiersze formularza z kontami";
            this.btnPrint5_3.Click += new System.EventHandler(this.btnPrint5_3_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton30.Text = "Zamknij okno";
            this.toolStripButton30.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Nalicz5
            // 
            this.Nalicz5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz5.Image = ((System.Drawing.Image)(resources.GetObject("Nalicz5.Image")));
            this.Nalicz5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz5.Name = "Nalicz5";
            this.Nalicz5.Size = new System.Drawing.Size(56, 25);
            this.Nalicz5.Text = "Nalicz";
            this.Nalicz5.Click += new System.EventHandler(this.Nalicz5_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj5
            // 
            this.Zeruj5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj5.Image = ((System.Drawing.Image)(resources.GetObject("Zeruj5.Image")));
            this.Zeruj5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj5.Name = "Zeruj5";
            this.Zeruj5.Size = new System.Drawing.Size(179, 25);
            this.Zeruj5.Text = "Usuń dane z formularza";
            this.Zeruj5.ToolTipText = "Usuń dane z formularza";
            this.Zeruj5.Click += new System.EventHandler(this.Zeruj5_Click);
            // 
            // Konstrukcja5
            // 
            this.Konstrukcja5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja5.Image = ((System.Drawing.Image)(resources.GetObject("Konstrukcja5.Image")));
            this.Konstrukcja5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja5.Name = "Konstrukcja5";
            this.Konstrukcja5.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja5.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja5.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja5.Click += new System.EventHandler(this.Konstrukcja5_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(6, 28);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.chBlokada5);
            this.panel5.Controls.Add(this.lblOpis5a);
            this.panel5.Controls.Add(this.lblOpis5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1154, 47);
            this.panel5.TabIndex = 17;
            // 
            // chBlokada5
            // 
            this.chBlokada5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada5.AutoSize = true;
            this.chBlokada5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada5.Location = new System.Drawing.Point(964, 16);
            this.chBlokada5.Name = "chBlokada5";
            this.chBlokada5.Size = new System.Drawing.Size(176, 21);
            this.chBlokada5.TabIndex = 6;
            this.chBlokada5.Text = "Blokada zmiany danych\r\n";
            this.chBlokada5.UseVisualStyleBackColor = true;
            this.chBlokada5.Click += new System.EventHandler(this.chBlokada5_Click);
            // 
            // lblOpis5a
            // 
            this.lblOpis5a.AutoSize = true;
            this.lblOpis5a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis5a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis5a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis5a.Name = "lblOpis5a";
            this.lblOpis5a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis5a.TabIndex = 5;
            this.lblOpis5a.Text = "Opis bilansu";
            // 
            // lblOpis5
            // 
            this.lblOpis5.AutoSize = true;
            this.lblOpis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis5.Location = new System.Drawing.Point(4, 4);
            this.lblOpis5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis5.Name = "lblOpis5";
            this.lblOpis5.Size = new System.Drawing.Size(98, 17);
            this.lblOpis5.TabIndex = 4;
            this.lblOpis5.Text = "Opis bilansu";
            // 
            // tabZWK
            // 
            this.tabZWK.Controls.Add(this.dgMain6);
            this.tabZWK.Controls.Add(this.bindingNavi6);
            this.tabZWK.Controls.Add(this.panel6);
            this.tabZWK.Location = new System.Drawing.Point(4, 26);
            this.tabZWK.Name = "tabZWK";
            this.tabZWK.Padding = new System.Windows.Forms.Padding(3);
            this.tabZWK.Size = new System.Drawing.Size(1160, 571);
            this.tabZWK.TabIndex = 8;
            this.tabZWK.Text = "ZwKW";
            this.tabZWK.UseVisualStyleBackColor = true;
            // 
            // dgMain6
            // 
            this.dgMain6.AllowUserToAddRows = false;
            this.dgMain6.AllowUserToDeleteRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain6.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgMain6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp6,
            this.dgcLp16,
            this.dgcNazwa6,
            this.dgcKwota26,
            this.dgcKwota16,
            this.dgcKK6});
            this.dgMain6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain6.Location = new System.Drawing.Point(3, 78);
            this.dgMain6.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain6.Name = "dgMain6";
            this.dgMain6.ReadOnly = true;
            this.dgMain6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain6.Size = new System.Drawing.Size(1154, 490);
            this.dgMain6.TabIndex = 18;
            this.dgMain6.DoubleClick += new System.EventHandler(this.dgMain6_DoubleClick);
            // 
            // dgcLp6
            // 
            this.dgcLp6.DataPropertyName = "Lp";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp6.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcLp6.Frozen = true;
            this.dgcLp6.HeaderText = "Lp";
            this.dgcLp6.Name = "dgcLp6";
            this.dgcLp6.ReadOnly = true;
            this.dgcLp6.Width = 40;
            // 
            // dgcLp16
            // 
            this.dgcLp16.DataPropertyName = "Lp1";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp16.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcLp16.HeaderText = "Lp PU";
            this.dgcLp16.Name = "dgcLp16";
            this.dgcLp16.ReadOnly = true;
            this.dgcLp16.Width = 60;
            // 
            // dgcNazwa6
            // 
            this.dgcNazwa6.DataPropertyName = "Nazwa";
            this.dgcNazwa6.HeaderText = "Nazwa";
            this.dgcNazwa6.Name = "dgcNazwa6";
            this.dgcNazwa6.ReadOnly = true;
            this.dgcNazwa6.Width = 500;
            // 
            // dgcKwota26
            // 
            this.dgcKwota26.DataPropertyName = "Kwota2";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcKwota26.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcKwota26.HeaderText = "aktualy rok";
            this.dgcKwota26.Name = "dgcKwota26";
            this.dgcKwota26.ReadOnly = true;
            this.dgcKwota26.Width = 150;
            // 
            // dgcKwota16
            // 
            this.dgcKwota16.DataPropertyName = "Kwota1";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcKwota16.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcKwota16.HeaderText = "poprzedni rok";
            this.dgcKwota16.Name = "dgcKwota16";
            this.dgcKwota16.ReadOnly = true;
            this.dgcKwota16.Width = 150;
            // 
            // dgcKK6
            // 
            this.dgcKK6.DataPropertyName = "KK";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKK6.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcKK6.HeaderText = "K";
            this.dgcKK6.Name = "dgcKK6";
            this.dgcKK6.ReadOnly = true;
            this.dgcKK6.Width = 40;
            // 
            // bindingNavi6
            // 
            this.bindingNavi6.AddNewItem = null;
            this.bindingNavi6.CountItem = this.toolStripLabel5;
            this.bindingNavi6.DeleteItem = null;
            this.bindingNavi6.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton33,
            this.toolStripSeparator28,
            this.toolStripButton34,
            this.toolStripTextBox5,
            this.toolStripLabel5,
            this.toolStripSeparator29,
            this.toolStripButton35,
            this.toolStripButton36,
            this.toolStripSeparator30,
            this.btnEdit6,
            this.btnExportToCSV6,
            this.btnRefresh6,
            this.toolStripSeparator31,
            this.btnPrint6,
            this.toolStripSeparator32,
            this.toolStripButton40,
            this.AktK6,
            this.toolStripSeparator59,
            this.Nalicz6,
            this.toolStripSeparator33,
            this.Zeruj6,
            this.Konstrukcja6});
            this.bindingNavi6.Location = new System.Drawing.Point(3, 50);
            this.bindingNavi6.MoveFirstItem = this.toolStripButton33;
            this.bindingNavi6.MoveLastItem = this.toolStripButton36;
            this.bindingNavi6.MoveNextItem = this.toolStripButton35;
            this.bindingNavi6.MovePreviousItem = this.toolStripButton34;
            this.bindingNavi6.Name = "bindingNavi6";
            this.bindingNavi6.PositionItem = this.toolStripTextBox5;
            this.bindingNavi6.Size = new System.Drawing.Size(1154, 28);
            this.bindingNavi6.TabIndex = 16;
            this.bindingNavi6.Text = "Nawigacja";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(41, 25);
            this.toolStripLabel5.Text = "of {0}";
            this.toolStripLabel5.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.RightToLeftAutoMirrorImage = true;
            this.toolStripButton33.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton33.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.RightToLeftAutoMirrorImage = true;
            this.toolStripButton34.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton34.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.AccessibleName = "Position";
            this.toolStripTextBox5.AutoSize = false;
            this.toolStripTextBox5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox5.Text = "0";
            this.toolStripTextBox5.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.RightToLeftAutoMirrorImage = true;
            this.toolStripButton35.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton35.Text = "Następny rekord";
            this.toolStripButton35.ToolTipText = "Następny rekord";
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.RightToLeftAutoMirrorImage = true;
            this.toolStripButton36.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton36.Text = "Ostatni rekord";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit6
            // 
            this.btnEdit6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit6.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit6.Image")));
            this.btnEdit6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit6.Name = "btnEdit6";
            this.btnEdit6.Size = new System.Drawing.Size(23, 25);
            this.btnEdit6.Text = "Edycja pozycji";
            this.btnEdit6.Click += new System.EventHandler(this.btnEdit6_Click);
            // 
            // btnExportToCSV6
            // 
            this.btnExportToCSV6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV6.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV6.Image")));
            this.btnExportToCSV6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV6.Name = "btnExportToCSV6";
            this.btnExportToCSV6.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV6.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV6.Click += new System.EventHandler(this.btnExportToCSV6_Click);
            // 
            // btnRefresh6
            // 
            this.btnRefresh6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh6.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh6.Image")));
            this.btnRefresh6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh6.Name = "btnRefresh6";
            this.btnRefresh6.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh6.Text = "Odśwież";
            this.btnRefresh6.ToolTipText = "F6 - Odśwież";
            this.btnRefresh6.Click += new System.EventHandler(this.btnRefresh6_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint6
            // 
            this.btnPrint6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint6_1,
            this.btnPrint6_2,
            this.btnPrint6_3});
            this.btnPrint6.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint6.Image")));
            this.btnPrint6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint6.Name = "btnPrint6";
            this.btnPrint6.Size = new System.Drawing.Size(29, 25);
            this.btnPrint6.Text = "Drukuj";
            // 
            // btnPrint6_1
            // 
            this.btnPrint6_1.Name = "btnPrint6_1";
            this.btnPrint6_1.Size = new System.Drawing.Size(287, 26);
            this.btnPrint6_1.Text = "Wg wzorca sprawozdania";
            this.btnPrint6_1.Click += new System.EventHandler(this.btnPrint6_1_Click);
            // 
            // btnPrint6_2
            // 
            this.btnPrint6_2.Name = "btnPrint6_2";
            this.btnPrint6_2.Size = new System.Drawing.Size(287, 26);
            this.btnPrint6_2.Text = "Wiersze formularza";
            this.btnPrint6_2.Click += new System.EventHandler(this.btnPrint6_2_Click);
            // 
            // btnPrint6_3
            // 
            this.btnPrint6_3.Name = "btnPrint6_3";
            this.btnPrint6_3.Size = new System.Drawing.Size(287, 26);
            this.btnPrint6_3.Text = "Wiersze formularza z kontami";
            this.btnPrint6_3.Click += new System.EventHandler(this.btnPrint6_3_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton40.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton40.Image")));
            this.toolStripButton40.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton40.Text = "Zamknij okno";
            this.toolStripButton40.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // AktK6
            // 
            this.AktK6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AktK6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AktK6.Image = ((System.Drawing.Image)(resources.GetObject("AktK6.Image")));
            this.AktK6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AktK6.Name = "AktK6";
            this.AktK6.Size = new System.Drawing.Size(187, 25);
            this.AktK6.Text = "Aktualizuj wg konstrukcji";
            this.AktK6.ToolTipText = "Konstrukcja sprawozdania";
            this.AktK6.Click += new System.EventHandler(this.AktK6_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(6, 28);
            // 
            // Nalicz6
            // 
            this.Nalicz6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Nalicz6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Nalicz6.Image = ((System.Drawing.Image)(resources.GetObject("Nalicz6.Image")));
            this.Nalicz6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nalicz6.Name = "Nalicz6";
            this.Nalicz6.Size = new System.Drawing.Size(56, 25);
            this.Nalicz6.Text = "Nalicz";
            this.Nalicz6.Click += new System.EventHandler(this.Nalicz6_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj6
            // 
            this.Zeruj6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Zeruj6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Zeruj6.Image = ((System.Drawing.Image)(resources.GetObject("Zeruj6.Image")));
            this.Zeruj6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Zeruj6.Name = "Zeruj6";
            this.Zeruj6.Size = new System.Drawing.Size(179, 25);
            this.Zeruj6.Text = "Usuń dane z formularza";
            this.Zeruj6.ToolTipText = "Usuń dane z formularza";
            this.Zeruj6.Click += new System.EventHandler(this.Zeruj6_Click);
            // 
            // Konstrukcja6
            // 
            this.Konstrukcja6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Konstrukcja6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Konstrukcja6.Image = ((System.Drawing.Image)(resources.GetObject("Konstrukcja6.Image")));
            this.Konstrukcja6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Konstrukcja6.Name = "Konstrukcja6";
            this.Konstrukcja6.Size = new System.Drawing.Size(195, 25);
            this.Konstrukcja6.Text = "Konstrukcja sprawozdania";
            this.Konstrukcja6.ToolTipText = "Konstrukcja sprawozdania";
            this.Konstrukcja6.Click += new System.EventHandler(this.Konstrukcja6_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.chBlokada6);
            this.panel6.Controls.Add(this.lblOpis6a);
            this.panel6.Controls.Add(this.lblOpis6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1154, 47);
            this.panel6.TabIndex = 17;
            // 
            // chBlokada6
            // 
            this.chBlokada6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBlokada6.AutoSize = true;
            this.chBlokada6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBlokada6.Location = new System.Drawing.Point(964, 16);
            this.chBlokada6.Name = "chBlokada6";
            this.chBlokada6.Size = new System.Drawing.Size(176, 21);
            this.chBlokada6.TabIndex = 6;
            this.chBlokada6.Text = "Blokada zmiany danych\r\n";
            this.chBlokada6.UseVisualStyleBackColor = true;
            this.chBlokada6.Click += new System.EventHandler(this.chBlokada6_Click);
            // 
            // lblOpis6a
            // 
            this.lblOpis6a.AutoSize = true;
            this.lblOpis6a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis6a.Location = new System.Drawing.Point(6, 23);
            this.lblOpis6a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis6a.Name = "lblOpis6a";
            this.lblOpis6a.Size = new System.Drawing.Size(86, 17);
            this.lblOpis6a.TabIndex = 5;
            this.lblOpis6a.Text = "Opis bilansu";
            // 
            // lblOpis6
            // 
            this.lblOpis6.AutoSize = true;
            this.lblOpis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis6.Location = new System.Drawing.Point(4, 4);
            this.lblOpis6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis6.Name = "lblOpis6";
            this.lblOpis6.Size = new System.Drawing.Size(98, 17);
            this.lblOpis6.TabIndex = 4;
            this.lblOpis6.Text = "Opis bilansu";
            // 
            // tabPodatek
            // 
            this.tabPodatek.Controls.Add(this.panel7);
            this.tabPodatek.Controls.Add(this.panD);
            this.tabPodatek.Location = new System.Drawing.Point(4, 26);
            this.tabPodatek.Name = "tabPodatek";
            this.tabPodatek.Padding = new System.Windows.Forms.Padding(3);
            this.tabPodatek.Size = new System.Drawing.Size(1160, 571);
            this.tabPodatek.TabIndex = 9;
            this.tabPodatek.Text = "Podatek dochodowy";
            this.tabPodatek.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnPrintPodDoch);
            this.panel7.Controls.Add(this.button1);
            this.panel7.Controls.Add(this.button2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(1050, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(107, 565);
            this.panel7.TabIndex = 3;
            // 
            // btnPrintPodDoch
            // 
            this.btnPrintPodDoch.CausesValidation = false;
            this.btnPrintPodDoch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintPodDoch.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintPodDoch.Image")));
            this.btnPrintPodDoch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintPodDoch.Location = new System.Drawing.Point(7, 115);
            this.btnPrintPodDoch.Name = "btnPrintPodDoch";
            this.btnPrintPodDoch.Size = new System.Drawing.Size(87, 28);
            this.btnPrintPodDoch.TabIndex = 1;
            this.btnPrintPodDoch.Text = "Drukuj";
            this.btnPrintPodDoch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintPodDoch.UseVisualStyleBackColor = true;
            this.btnPrintPodDoch.Click += new System.EventHandler(this.btnPrintPodDoch_Click);
            // 
            // button1
            // 
            this.button1.CausesValidation = false;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(7, 148);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Zakończ";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(7, 80);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 28);
            this.button2.TabIndex = 0;
            this.button2.Text = "Zapisz";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnSaveW_Click);
            // 
            // panD
            // 
            this.panD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panD.AutoScroll = true;
            this.panD.Controls.Add(this.panPodDoch_Info);
            this.panD.Controls.Add(this.panPodDoch_A);
            this.panD.Controls.Add(this.panPodDoch_B);
            this.panD.Controls.Add(this.panPodDoch_C);
            this.panD.Controls.Add(this.panPodDoch_D);
            this.panD.Controls.Add(this.panPodDoch_E);
            this.panD.Controls.Add(this.panPodDoch_F);
            this.panD.Controls.Add(this.panPodDoch_G);
            this.panD.Controls.Add(this.panPodDoch_H);
            this.panD.Controls.Add(this.panPodDoch_I);
            this.panD.Controls.Add(this.panPodDoch_J);
            this.panD.Controls.Add(this.panPodDoch_K);
            this.panD.Location = new System.Drawing.Point(3, 3);
            this.panD.Name = "panD";
            this.panD.Size = new System.Drawing.Size(972, 487);
            this.panD.TabIndex = 1;
            // 
            // panPodDoch_Info
            // 
            this.panPodDoch_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panPodDoch_Info.Controls.Add(this.label39);
            this.panPodDoch_Info.Controls.Add(this.label27);
            this.panPodDoch_Info.Controls.Add(this.label26);
            this.panPodDoch_Info.Controls.Add(this.label38);
            this.panPodDoch_Info.Location = new System.Drawing.Point(3, 4);
            this.panPodDoch_Info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_Info.Name = "panPodDoch_Info";
            this.panPodDoch_Info.Size = new System.Drawing.Size(936, 68);
            this.panPodDoch_Info.TabIndex = 26;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(15, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(875, 19);
            this.label39.TabIndex = 3;
            this.label39.Text = "Dodatkowe informacje dotyczące podatku dochodowego ( do XML)";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(740, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 19);
            this.label27.TabIndex = 2;
            this.label27.Text = "Z innych źródeł przychodu";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(547, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(183, 19);
            this.label26.TabIndex = 1;
            this.label26.Text = "Z zysków kapitałowych";
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(357, 40);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(183, 19);
            this.label38.TabIndex = 0;
            this.label38.Text = "Wartość łączna";
            // 
            // panPodDoch_A
            // 
            this.panPodDoch_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panPodDoch_A.Controls.Add(this.label71);
            this.panPodDoch_A.Controls.Add(this.A0p);
            this.panPodDoch_A.Controls.Add(this.label25);
            this.panPodDoch_A.Controls.Add(this.A0);
            this.panPodDoch_A.Location = new System.Drawing.Point(3, 80);
            this.panPodDoch_A.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_A.Name = "panPodDoch_A";
            this.panPodDoch_A.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_A.TabIndex = 15;
            // 
            // label71
            // 
            this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label71.Location = new System.Drawing.Point(316, 30);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 18);
            this.label71.TabIndex = 11;
            this.label71.Text = "ub.rok";
            // 
            // A0p
            // 
            this.A0p.AutoSelectText = false;
            this.A0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.A0p.FocusedForeColor = System.Drawing.Color.Black;
            this.A0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.A0p.Hint = null;
            this.A0p.HintForeColor = System.Drawing.Color.Gray;
            this.A0p.Location = new System.Drawing.Point(360, 30);
            this.A0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.A0p.Name = "A0p";
            this.A0p.Size = new System.Drawing.Size(180, 26);
            this.A0p.TabIndex = 2;
            this.A0p.Leave += new System.EventHandler(this.A0p_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(1, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(312, 19);
            this.label25.TabIndex = 0;
            this.label25.Text = "A. Zysk (strata) brutto za dany rok";
            // 
            // A0
            // 
            this.A0.AutoSelectText = false;
            this.A0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.A0.FocusedForeColor = System.Drawing.Color.Black;
            this.A0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.A0.Hint = null;
            this.A0.HintForeColor = System.Drawing.Color.Gray;
            this.A0.Location = new System.Drawing.Point(360, 2);
            this.A0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.A0.Name = "A0";
            this.A0.Size = new System.Drawing.Size(180, 26);
            this.A0.TabIndex = 1;
            this.A0.Leave += new System.EventHandler(this.A0_Leave);
        }
        #endregion
    }
}
