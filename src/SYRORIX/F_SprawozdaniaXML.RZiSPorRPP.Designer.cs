namespace SYRORIX;

partial class F_SprawozdaniaXML
{
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            lblOpis2a.Name = "lblOpis2a";
            lblOpis2a.Size = new System.Drawing.Size(86, 17);
            lblOpis2a.TabIndex = 5;
            lblOpis2a.Text = "Opis bilansu";
            // 
            // lblOpis2
            // 
            lblOpis2.AutoSize = true;
            lblOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblOpis2.Location = new System.Drawing.Point(4, 4);
            lblOpis2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis2.Name = "lblOpis2";
            lblOpis2.Size = new System.Drawing.Size(98, 17);
            lblOpis2.TabIndex = 4;
            lblOpis2.Text = "Opis bilansu";
            // 
            // tabRZISPor
            // 
            tabRZISPor.Controls.Add(dgMain3);
            tabRZISPor.Controls.Add(AktK3);
            tabRZISPor.Controls.Add(panTop3);
            tabRZISPor.Location = new System.Drawing.Point(4, 26);
            tabRZISPor.Name = "tabRZISPor";
            tabRZISPor.Padding = new System.Windows.Forms.Padding(3);
            tabRZISPor.Size = new System.Drawing.Size(1160, 571);
            tabRZISPor.TabIndex = 5;
            tabRZISPor.Text = "RZiS (por)";
            tabRZISPor.UseVisualStyleBackColor = true;
            // 
            // dgMain3
            // 
            dgMain3.AllowUserToAddRows = false;
            dgMain3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp3, dgcNazwa3, dgcKwota23, dgcKwota13, dgcKK3 });
            dgMain3.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain3.Location = new System.Drawing.Point(3, 78);
            dgMain3.Margin = new System.Windows.Forms.Padding(4);
            dgMain3.Name = "dgMain3";
            dgMain3.ReadOnly = true;
            dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain3.Size = new System.Drawing.Size(1154, 490);
            dgMain3.TabIndex = 17;
            dgMain3.DoubleClick += dgMain3_DoubleClick;
            // 
            // dgcLp3
            // 
            dgcLp3.DataPropertyName = "Lp";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp3.DefaultCellStyle = dataGridViewCellStyle17;
            dgcLp3.Frozen = true;
            dgcLp3.HeaderText = "Lp";
            dgcLp3.Name = "dgcLp3";
            dgcLp3.ReadOnly = true;
            dgcLp3.Width = 40;
            // 
            // dgcNazwa3
            // 
            dgcNazwa3.DataPropertyName = "Nazwa";
            dgcNazwa3.HeaderText = "Nazwa";
            dgcNazwa3.Name = "dgcNazwa3";
            dgcNazwa3.ReadOnly = true;
            dgcNazwa3.Width = 500;
            // 
            // dgcKwota23
            // 
            dgcKwota23.DataPropertyName = "Kwota2";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            dgcKwota23.DefaultCellStyle = dataGridViewCellStyle18;
            dgcKwota23.HeaderText = "aktualy rok";
            dgcKwota23.Name = "dgcKwota23";
            dgcKwota23.ReadOnly = true;
            dgcKwota23.Width = 150;
            // 
            // dgcKwota13
            // 
            dgcKwota13.DataPropertyName = "Kwota1";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            dgcKwota13.DefaultCellStyle = dataGridViewCellStyle19;
            dgcKwota13.HeaderText = "poprzedni rok";
            dgcKwota13.Name = "dgcKwota13";
            dgcKwota13.ReadOnly = true;
            dgcKwota13.Width = 150;
            // 
            // dgcKK3
            // 
            dgcKK3.DataPropertyName = "KK";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKK3.DefaultCellStyle = dataGridViewCellStyle20;
            dgcKK3.HeaderText = "K";
            dgcKK3.Name = "dgcKK3";
            dgcKK3.ReadOnly = true;
            dgcKK3.Width = 40;
            // 
            // AktK3
            // 
            AktK3.AddNewItem = null;
            AktK3.CountItem = toolStripLabel2;
            AktK3.DeleteItem = null;
            AktK3.Font = new System.Drawing.Font("Segoe UI", 12F);
            AktK3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton12, toolStripSeparator10, toolStripButton13, toolStripTextBox2, toolStripLabel2, toolStripSeparator11, toolStripButton14, toolStripButton15, toolStripSeparator12, btnEdit3, btnExportToCSV3, btnRefresh3, toolStripSeparator13, btnPrint3, toolStripSeparator14, toolStripButton19, toolStripButton49, Nalicz3, toolStripSeparator15, Zeruj3, Konstrukcja3, toolStripSeparator56 });
            AktK3.Location = new System.Drawing.Point(3, 50);
            AktK3.MoveFirstItem = toolStripButton12;
            AktK3.MoveLastItem = toolStripButton15;
            AktK3.MoveNextItem = toolStripButton14;
            AktK3.MovePreviousItem = toolStripButton13;
            AktK3.Name = "AktK3";
            AktK3.PositionItem = toolStripTextBox2;
            AktK3.Size = new System.Drawing.Size(1154, 28);
            AktK3.TabIndex = 16;
            AktK3.Text = "Nawigacja";
            toolStripButton49.Click += AktK3_Click;
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(41, 25);
            toolStripLabel2.Text = "of {0}";
            toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton12
            // 
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = (System.Drawing.Image)resources.GetObject("toolStripButton12.Image");
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.RightToLeftAutoMirrorImage = true;
            toolStripButton12.Size = new System.Drawing.Size(23, 25);
            toolStripButton12.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton13
            // 
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = (System.Drawing.Image)resources.GetObject("toolStripButton13.Image");
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.RightToLeftAutoMirrorImage = true;
            toolStripButton13.Size = new System.Drawing.Size(23, 25);
            toolStripButton13.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            toolStripTextBox2.AccessibleName = "Position";
            toolStripTextBox2.AutoSize = false;
            toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripTextBox2.Name = "toolStripTextBox2";
            toolStripTextBox2.Size = new System.Drawing.Size(73, 25);
            toolStripTextBox2.Text = "0";
            toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton14
            // 
            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = (System.Drawing.Image)resources.GetObject("toolStripButton14.Image");
            toolStripButton14.Name = "toolStripButton14";
            toolStripButton14.RightToLeftAutoMirrorImage = true;
            toolStripButton14.Size = new System.Drawing.Size(23, 25);
            toolStripButton14.Text = "Następny rekord";
            toolStripButton14.ToolTipText = "Następny rekord";
            // 
            // toolStripButton15
            // 
            toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton15.Image = (System.Drawing.Image)resources.GetObject("toolStripButton15.Image");
            toolStripButton15.Name = "toolStripButton15";
            toolStripButton15.RightToLeftAutoMirrorImage = true;
            toolStripButton15.Size = new System.Drawing.Size(23, 25);
            toolStripButton15.Text = "Ostatni rekord";
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit3
            // 
            btnEdit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit3.Image = (System.Drawing.Image)resources.GetObject("btnEdit3.Image");
            btnEdit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit3.Name = "btnEdit3";
            btnEdit3.Size = new System.Drawing.Size(23, 25);
            btnEdit3.Text = "Edycja pozycji";
            btnEdit3.Click += btnEdit3_Click;
            // 
            // btnExportToCSV3
            // 
            btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV3.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV3.Image");
            btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV3.Name = "btnExportToCSV3";
            btnExportToCSV3.Size = new System.Drawing.Size(23, 25);
            btnExportToCSV3.Text = "Eksportuj dane do CSV";
            btnExportToCSV3.Click += btnExportToCSV3_Click;
            // 
            // btnRefresh3
            // 
            btnRefresh3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh3.Image = (System.Drawing.Image)resources.GetObject("btnRefresh3.Image");
            btnRefresh3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh3.Name = "btnRefresh3";
            btnRefresh3.Size = new System.Drawing.Size(23, 25);
            btnRefresh3.Text = "Odśwież";
            btnRefresh3.ToolTipText = "F6 - Odśwież";
            btnRefresh3.Click += btnRefresh3_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint3
            // 
            btnPrint3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint3_1, btnPrint3_2, btnPrint3_3 });
            btnPrint3.Image = (System.Drawing.Image)resources.GetObject("btnPrint3.Image");
            btnPrint3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint3.Name = "btnPrint3";
            btnPrint3.Size = new System.Drawing.Size(29, 25);
            btnPrint3.Text = "Drukuj";
            // 
            // btnPrint3_1
            // 
            btnPrint3_1.Name = "btnPrint3_1";
            btnPrint3_1.Size = new System.Drawing.Size(287, 26);
            btnPrint3_1.Text = "Wg wzorca sprawozdania";
            btnPrint3_1.Click += btnPrint3_1_Click;
            // 
            // btnPrint3_2
            // 
            btnPrint3_2.Name = "btnPrint3_2";
            btnPrint3_2.Size = new System.Drawing.Size(287, 26);
            btnPrint3_2.Text = "Wiersze formularza";
            btnPrint3_2.Click += btnPrint3_2_Click;
            // 
            // btnPrint3_3
            // 
            btnPrint3_3.Name = "btnPrint3_3";
            btnPrint3_3.Size = new System.Drawing.Size(287, 26);
            btnPrint3_3.Text = "Wiersze formularza z kontami";
            btnPrint3_3.Click += btnPrint3_3_Click;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton19
            // 
            toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton19.Image = (System.Drawing.Image)resources.GetObject("toolStripButton19.Image");
            toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton19.Name = "toolStripButton19";
            toolStripButton19.Size = new System.Drawing.Size(23, 25);
            toolStripButton19.Text = "Zamknij okno";
            toolStripButton19.Click += btnExit_Click;
            // 
            // toolStripButton49
            // 
            toolStripButton49.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButton49.Image = (System.Drawing.Image)resources.GetObject("toolStripButton49.Image");
            toolStripButton49.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton49.Name = "toolStripButton49";
            toolStripButton49.Size = new System.Drawing.Size(187, 25);
            toolStripButton49.Text = "Aktualizuj wg konstrukcji";
            toolStripButton49.ToolTipText = "Konstrukcja sprawozdania";
            // 
            // Nalicz3
            // 
            Nalicz3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Nalicz3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Nalicz3.Image = (System.Drawing.Image)resources.GetObject("Nalicz3.Image");
            Nalicz3.ImageTransparentColor = System.Drawing.Color.Magenta;
            Nalicz3.Name = "Nalicz3";
            Nalicz3.Size = new System.Drawing.Size(56, 25);
            Nalicz3.Text = "Nalicz";
            Nalicz3.Click += Nalicz3_Click;
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj3
            // 
            Zeruj3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Zeruj3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Zeruj3.Image = (System.Drawing.Image)resources.GetObject("Zeruj3.Image");
            Zeruj3.ImageTransparentColor = System.Drawing.Color.Magenta;
            Zeruj3.Name = "Zeruj3";
            Zeruj3.Size = new System.Drawing.Size(179, 25);
            Zeruj3.Text = "Usuń dane z formularza";
            Zeruj3.ToolTipText = "Usuń dane z formularza";
            Zeruj3.Click += Zeruj3_Click;
            // 
            // Konstrukcja3
            // 
            Konstrukcja3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Konstrukcja3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Konstrukcja3.Image = (System.Drawing.Image)resources.GetObject("Konstrukcja3.Image");
            Konstrukcja3.ImageTransparentColor = System.Drawing.Color.Magenta;
            Konstrukcja3.Name = "Konstrukcja3";
            Konstrukcja3.Size = new System.Drawing.Size(195, 25);
            Konstrukcja3.Text = "Konstrukcja sprawozdania";
            Konstrukcja3.ToolTipText = "Konstrukcja sprawozdania";
            Konstrukcja3.Click += Konstrukcja3_Click;
            // 
            // toolStripSeparator56
            // 
            toolStripSeparator56.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator56.Name = "toolStripSeparator56";
            toolStripSeparator56.Size = new System.Drawing.Size(6, 28);
            // 
            // panTop3
            // 
            panTop3.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop3.Controls.Add(chBlokada3);
            panTop3.Controls.Add(lblOpis3a);
            panTop3.Controls.Add(lblOpis3);
            panTop3.Dock = System.Windows.Forms.DockStyle.Top;
            panTop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            panTop3.Location = new System.Drawing.Point(3, 3);
            panTop3.Margin = new System.Windows.Forms.Padding(4);
            panTop3.Name = "panTop3";
            panTop3.Size = new System.Drawing.Size(1154, 47);
            panTop3.TabIndex = 13;
            // 
            // chBlokada3
            // 
            chBlokada3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chBlokada3.AutoSize = true;
            chBlokada3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chBlokada3.Location = new System.Drawing.Point(964, 16);
            chBlokada3.Name = "chBlokada3";
            chBlokada3.Size = new System.Drawing.Size(176, 21);
            chBlokada3.TabIndex = 6;
            chBlokada3.Text = "Blokada zmiany danych\r\n";
            chBlokada3.UseVisualStyleBackColor = true;
            chBlokada3.Click += chBlokada3_Click;
            // 
            // lblOpis3a
            // 
            lblOpis3a.AutoSize = true;
            lblOpis3a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblOpis3a.Location = new System.Drawing.Point(6, 23);
            lblOpis3a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis3a.Name = "lblOpis3a";
            lblOpis3a.Size = new System.Drawing.Size(86, 17);
            lblOpis3a.TabIndex = 5;
            lblOpis3a.Text = "Opis bilansu";
            // 
            // lblOpis3
            // 
            lblOpis3.AutoSize = true;
            lblOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblOpis3.Location = new System.Drawing.Point(4, 4);
            lblOpis3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis3.Name = "lblOpis3";
            lblOpis3.Size = new System.Drawing.Size(98, 17);
            lblOpis3.TabIndex = 4;
            lblOpis3.Text = "Opis bilansu";
            // 
            // tabRPPosr
            // 
            tabRPPosr.Controls.Add(dgMain4);
            tabRPPosr.Controls.Add(bindingNavi4);
            tabRPPosr.Controls.Add(panOpisBilansu);
            tabRPPosr.Location = new System.Drawing.Point(4, 26);
            tabRPPosr.Name = "tabRPPosr";
            tabRPPosr.Padding = new System.Windows.Forms.Padding(3);
            tabRPPosr.Size = new System.Drawing.Size(1160, 571);
            tabRPPosr.TabIndex = 6;
            tabRPPosr.Text = "RPP (pośr)";
            tabRPPosr.UseVisualStyleBackColor = true;
            // 
            // dgMain4
            // 
            dgMain4.AllowUserToAddRows = false;
            dgMain4.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            dgMain4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp4, dgcNazwa4, dgcKwota24, dgcKwota14, dgcKK4 });
            dgMain4.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain4.Location = new System.Drawing.Point(3, 78);
            dgMain4.Margin = new System.Windows.Forms.Padding(4);
            dgMain4.Name = "dgMain4";
            dgMain4.ReadOnly = true;
            dgMain4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain4.Size = new System.Drawing.Size(1154, 490);
            dgMain4.TabIndex = 18;
            dgMain4.DoubleClick += dgMain4_DoubleClick;
            // 
            // dgcLp4
            // 
            dgcLp4.DataPropertyName = "Lp";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp4.DefaultCellStyle = dataGridViewCellStyle22;
            dgcLp4.Frozen = true;
            dgcLp4.HeaderText = "Lp";
            dgcLp4.Name = "dgcLp4";
            dgcLp4.ReadOnly = true;
            dgcLp4.Width = 40;
            // 
            // dgcNazwa4
            // 
            dgcNazwa4.DataPropertyName = "Nazwa";
            dgcNazwa4.HeaderText = "Nazwa";
            dgcNazwa4.Name = "dgcNazwa4";
            dgcNazwa4.ReadOnly = true;
            dgcNazwa4.Width = 500;
            // 
            // dgcKwota24
            // 
            dgcKwota24.DataPropertyName = "Kwota2";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            dgcKwota24.DefaultCellStyle = dataGridViewCellStyle23;
            dgcKwota24.HeaderText = "aktualy rok";
            dgcKwota24.Name = "dgcKwota24";
            dgcKwota24.ReadOnly = true;
            dgcKwota24.Width = 150;
            // 
            // dgcKwota14
            // 
            dgcKwota14.DataPropertyName = "Kwota1";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            dgcKwota14.DefaultCellStyle = dataGridViewCellStyle24;
            dgcKwota14.HeaderText = "poprzedni rok";
            dgcKwota14.Name = "dgcKwota14";
            dgcKwota14.ReadOnly = true;
            dgcKwota14.Width = 150;
            // 
            // dgcKK4
            // 
            dgcKK4.DataPropertyName = "KK";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKK4.DefaultCellStyle = dataGridViewCellStyle25;
            dgcKK4.HeaderText = "K";
            dgcKK4.Name = "dgcKK4";
            dgcKK4.ReadOnly = true;
            dgcKK4.Width = 40;
            // 
            // bindingNavi4
            // 
            bindingNavi4.AddNewItem = null;
            bindingNavi4.CountItem = toolStripLabel3;
            bindingNavi4.DeleteItem = null;
            bindingNavi4.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton7, toolStripSeparator16, toolStripButton8, toolStripTextBox3, toolStripLabel3, toolStripSeparator17, toolStripButton10, toolStripButton11, toolStripSeparator18, btnEdit4, btnExportToCSV4, toolStripButton18, toolStripSeparator19, btnPrint4, toolStripSeparator20, toolStripButton20, AktK4, Nalicz4, toolStripSeparator21, Zeruj4, Konstrukcja4, toolStripSeparator57 });
            bindingNavi4.Location = new System.Drawing.Point(3, 50);
            bindingNavi4.MoveFirstItem = toolStripButton7;
            bindingNavi4.MoveLastItem = toolStripButton11;
            bindingNavi4.MoveNextItem = toolStripButton10;
            bindingNavi4.MovePreviousItem = toolStripButton8;
            bindingNavi4.Name = "bindingNavi4";
            bindingNavi4.PositionItem = toolStripTextBox3;
            bindingNavi4.Size = new System.Drawing.Size(1154, 28);
            bindingNavi4.TabIndex = 16;
            bindingNavi4.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(41, 25);
            toolStripLabel3.Text = "of {0}";
            toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton7
            // 
            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Image = (System.Drawing.Image)resources.GetObject("toolStripButton7.Image");
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.RightToLeftAutoMirrorImage = true;
            toolStripButton7.Size = new System.Drawing.Size(23, 25);
            toolStripButton7.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton8
            // 
            toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton8.Image = (System.Drawing.Image)resources.GetObject("toolStripButton8.Image");
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.RightToLeftAutoMirrorImage = true;
            toolStripButton8.Size = new System.Drawing.Size(23, 25);
            toolStripButton8.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            toolStripTextBox3.AccessibleName = "Position";
            toolStripTextBox3.AutoSize = false;
            toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripTextBox3.Name = "toolStripTextBox3";
            toolStripTextBox3.Size = new System.Drawing.Size(73, 25);
            toolStripTextBox3.Text = "0";
            toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton10
            // 
            toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton10.Image = (System.Drawing.Image)resources.GetObject("toolStripButton10.Image");
            toolStripButton10.Name = "toolStripButton10";
            toolStripButton10.RightToLeftAutoMirrorImage = true;
            toolStripButton10.Size = new System.Drawing.Size(23, 25);
            toolStripButton10.Text = "Następny rekord";
            toolStripButton10.ToolTipText = "Następny rekord";
            // 
            // toolStripButton11
            // 
            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = (System.Drawing.Image)resources.GetObject("toolStripButton11.Image");
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.RightToLeftAutoMirrorImage = true;
            toolStripButton11.Size = new System.Drawing.Size(23, 25);
            toolStripButton11.Text = "Ostatni rekord";
            // 
            // toolStripSeparator18
            // 
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new System.Drawing.Size(6, 28);
            // 
            // btnEdit4
            // 
            btnEdit4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit4.Image = (System.Drawing.Image)resources.GetObject("btnEdit4.Image");
            btnEdit4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit4.Name = "btnEdit4";
            btnEdit4.Size = new System.Drawing.Size(23, 25);
            btnEdit4.Text = "Edycja pozycji";
            btnEdit4.Click += btnEdit4_Click;
            // 
            // btnExportToCSV4
            // 
            btnExportToCSV4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV4.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV4.Image");
            btnExportToCSV4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV4.Name = "btnExportToCSV4";
            btnExportToCSV4.Size = new System.Drawing.Size(23, 25);
            btnExportToCSV4.Text = "Eksportuj dane do CSV";
            btnExportToCSV4.Click += btnExportToCSV4_Click;
            // 
            // toolStripButton18
            // 
            toolStripButton18.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton18.Image = (System.Drawing.Image)resources.GetObject("toolStripButton18.Image");
            toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton18.Name = "toolStripButton18";
            toolStripButton18.Size = new System.Drawing.Size(23, 25);
            toolStripButton18.Text = "Odśwież";
            toolStripButton18.ToolTipText = "F6 - Odśwież";
            toolStripButton18.Click += btnRefresh4_Click;
            // 
            // toolStripSeparator19
            // 
            toolStripSeparator19.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator19.Name = "toolStripSeparator19";
            toolStripSeparator19.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint4
            // 
            btnPrint4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint4_1, btnPrint4_2, btnPrint4_3 });
            btnPrint4.Image = (System.Drawing.Image)resources.GetObject("btnPrint4.Image");
            btnPrint4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint4.Name = "btnPrint4";
            btnPrint4.Size = new System.Drawing.Size(29, 25);
            btnPrint4.Text = "toolStripDropDownButton1";
            // 
            // btnPrint4_1
            // 
            btnPrint4_1.Name = "btnPrint4_1";
            btnPrint4_1.Size = new System.Drawing.Size(287, 26);
            btnPrint4_1.Text = "Wg wzorca sprawozdania";
            btnPrint4_1.Click += btnPrint4_1_Click;
            // 
            // btnPrint4_2
            // 
            btnPrint4_2.Name = "btnPrint4_2";
            btnPrint4_2.Size = new System.Drawing.Size(287, 26);
            btnPrint4_2.Text = "Wiersze formularza";
            btnPrint4_2.Click += btnPrint4_2_Click;
            // 
            // btnPrint4_3
            // 
            btnPrint4_3.Name = "btnPrint4_3";
            btnPrint4_3.Size = new System.Drawing.Size(287, 26);
            btnPrint4_3.Text = "Wiersze formularza z kontami";
            btnPrint4_3.Click += btnPrint4_3_Click;
            // 
            // toolStripSeparator20
            // 
            toolStripSeparator20.Name = "toolStripSeparator20";
            toolStripSeparator20.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton20
            // 
            toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton20.Image = (System.Drawing.Image)resources.GetObject("toolStripButton20.Image");
            toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton20.Name = "toolStripButton20";
            toolStripButton20.Size = new System.Drawing.Size(23, 25);
            toolStripButton20.Text = "Zamknij okno";
            toolStripButton20.Click += btnExit_Click;
            // 
            // AktK4
            // 
            AktK4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            AktK4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            AktK4.Image = (System.Drawing.Image)resources.GetObject("AktK4.Image");
            AktK4.ImageTransparentColor = System.Drawing.Color.Magenta;
            AktK4.Name = "AktK4";
            AktK4.Size = new System.Drawing.Size(187, 25);
            AktK4.Text = "Aktualizuj wg konstrukcji";
            AktK4.ToolTipText = "Konstrukcja sprawozdania";
            AktK4.Click += AktK4_Click;
            // 
            // Nalicz4
            // 
            Nalicz4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Nalicz4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Nalicz4.Image = (System.Drawing.Image)resources.GetObject("Nalicz4.Image");
            Nalicz4.ImageTransparentColor = System.Drawing.Color.Magenta;
            Nalicz4.Name = "Nalicz4";
            Nalicz4.Size = new System.Drawing.Size(56, 25);
            Nalicz4.Text = "Nalicz";
            Nalicz4.Click += Nalicz4_Click;
            // 
            // toolStripSeparator21
            // 
            toolStripSeparator21.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator21.Name = "toolStripSeparator21";
            toolStripSeparator21.Size = new System.Drawing.Size(6, 28);
            // 
            // Zeruj4
            // 
            Zeruj4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Zeruj4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Zeruj4.Image = (System.Drawing.Image)resources.GetObject("Zeruj4.Image");
            Zeruj4.ImageTransparentColor = System.Drawing.Color.Magenta;
            Zeruj4.Name = "Zeruj4";
            Zeruj4.Size = new System.Drawing.Size(179, 25);
            Zeruj4.Text = "Usuń dane z formularza";
            Zeruj4.ToolTipText = "Usuń dane z formularza";
            Zeruj4.Click += Zeruj4_Click;
            // 
            // Konstrukcja4
            // 
            Konstrukcja4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            Konstrukcja4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            Konstrukcja4.Image = (System.Drawing.Image)resources.GetObject("Konstrukcja4.Image");
            Konstrukcja4.ImageTransparentColor = System.Drawing.Color.Magenta;
            Konstrukcja4.Name = "Konstrukcja4";
            Konstrukcja4.Size = new System.Drawing.Size(195, 25);
            Konstrukcja4.Text = "Konstrukcja sprawozdania";
            Konstrukcja4.ToolTipText = "Konstrukcja sprawozdania";
            Konstrukcja4.Click += Konstrukcja4_Click;
            // 
            // toolStripSeparator57
            // 
            toolStripSeparator57.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator57.Name = "toolStripSeparator57";
            toolStripSeparator57.Size = new System.Drawing.Size(6, 28);
            // 
            // panOpisBilansu
            // 
            panOpisBilansu.BackColor = System.Drawing.Color.WhiteSmoke;
            panOpisBilansu.Controls.Add(chBlokada4);
            panOpisBilansu.Controls.Add(lblOpis4a);
            panOpisBilansu.Controls.Add(lblOpis4);
            panOpisBilansu.Dock = System.Windows.Forms.DockStyle.Top;
            panOpisBilansu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            panOpisBilansu.Location = new System.Drawing.Point(3, 3);
            panOpisBilansu.Margin = new System.Windows.Forms.Padding(4);
            panOpisBilansu.Name = "panOpisBilansu";
            panOpisBilansu.Size = new System.Drawing.Size(1154, 47);
            panOpisBilansu.TabIndex = 17;
            // 
            // chBlokada4
            // 
            chBlokada4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chBlokada4.AutoSize = true;
            chBlokada4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            chBlokada4.Location = new System.Drawing.Point(964, 16);
            chBlokada4.Name = "chBlokada4";
            chBlokada4.Size = new System.Drawing.Size(176, 21);
            chBlokada4.TabIndex = 6;
            chBlokada4.Text = "Blokada zmiany danych\r\n";
            chBlokada4.UseVisualStyleBackColor = true;
            chBlokada4.Click += chBlokada4_Click;
            // 
            // lblOpis4a
            // 
            lblOpis4a.AutoSize = true;
            lblOpis4a.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblOpis4a.Location = new System.Drawing.Point(6, 23);
            lblOpis4a.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis4a.Name = "lblOpis4a";
            lblOpis4a.Size = new System.Drawing.Size(86, 17);
            lblOpis4a.TabIndex = 5;
            lblOpis4a.Text = "Opis bilansu";
            // 
            // lblOpis4
            // 
            lblOpis4.AutoSize = true;
            lblOpis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblOpis4.Location = new System.Drawing.Point(4, 4);
            lblOpis4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis4.Name = "lblOpis4";
            lblOpis4.Size = new System.Drawing.Size(98, 17);
            lblOpis4.TabIndex = 4;
            lblOpis4.Text = "Opis bilansu";
            // 
            // tabRPBezp
            // 
            tabRPBezp.Controls.Add(dgMain5);
            tabRPBezp.Controls.Add(bindingNavi5);
            tabRPBezp.Controls.Add(panel5);
            tabRPBezp.Location = new System.Drawing.Point(4, 26);
            tabRPBezp.Name = "tabRPBezp";
            tabRPBezp.Padding = new System.Windows.Forms.Padding(3);
            tabRPBezp.Size = new System.Drawing.Size(1160, 571);
            tabRPBezp.TabIndex = 7;
            tabRPBezp.Text = "RPP (bezpośr)";
            tabRPBezp.UseVisualStyleBackColor = true;
            // 
            // dgMain5
            // 
            dgMain5.AllowUserToAddRows = false;
            dgMain5.AllowUserToDeleteRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain5.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            dgMain5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp5, dgcNazwa5, dgcKwota25, dgcKwota15, dgcKK5 });
            dgMain5.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain5.Location = new System.Drawing.Point(3, 78);
            dgMain5.Margin = new System.Windows.Forms.Padding(4);
            dgMain5.Name = "dgMain5";
            dgMain5.ReadOnly = true;
            dgMain5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain5.Size = new System.Drawing.Size(1154, 490);
            dgMain5.TabIndex = 18;
            dgMain5.DoubleClick += dgMain5_DoubleClick;
            // 
            // dgcLp5
            // 
            dgcLp5.DataPropertyName = "Lp";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp5.DefaultCellStyle = dataGridViewCellStyle27;
            dgcLp5.Frozen = true;
            dgcLp5.HeaderText = "Lp";
            dgcLp5.Name = "dgcLp5";
            dgcLp5.ReadOnly = true;
            dgcLp5.Width = 40;
            // 
            // dgcNazwa5
            // 
            dgcNazwa5.DataPropertyName = "Nazwa";
            dgcNazwa5.HeaderText = "Nazwa";
            dgcNazwa5.Name = "dgcNazwa5";
            dgcNazwa5.ReadOnly = true;
            dgcNazwa5.Width = 500;
            // 
            // dgcKwota25
            // 
            dgcKwota25.DataPropertyName = "Kwota2";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            dgcKwota25.DefaultCellStyle = dataGridViewCellStyle28;
            dgcKwota25.HeaderText = "aktualy rok";
            dgcKwota25.Name = "dgcKwota25";
            dgcKwota25.ReadOnly = true;
            dgcKwota25.Width = 150;
            // 
            // dgcKwota15
            // 
            dgcKwota15.DataPropertyName = "Kwota1";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            dgcKwota15.DefaultCellStyle = dataGridViewCellStyle29;
            dgcKwota15.HeaderText = "poprzedni rok";
            dgcKwota15.Name = "dgcKwota15";
            dgcKwota15.ReadOnly = true;
            dgcKwota15.Width = 150;
            // 
            // dgcKK5
            // 
            dgcKK5.DataPropertyName = "KK";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcKK5.DefaultCellStyle = dataGridViewCellStyle30;
            dgcKK5.HeaderText = "K";
            dgcKK5.Name = "dgcKK5";
            dgcKK5.ReadOnly = true;
            dgcKK5.Width = 40;
            // 
            // bindingNavi5
            // 
            bindingNavi5.AddNewItem = null;
            bindingNavi5.CountItem = toolStripLabel4;
            bindingNavi5.DeleteItem = null;
            bindingNavi5.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton23, toolStripSeparator22, toolStripButton24, toolStripTextBox4, toolStripLabel4, toolStripSeparator23, toolStripButton25, toolStripButton26, toolStripSeparator24, btnEdit5, btnExportToCSV5, btnRefresh5, AktK5, toolStripSeparator25, btnPrint5, toolStripSeparator26, toolStripButton30, Nalicz5, toolStripSeparator27, Zeruj5, Konstrukcja5, toolStripSeparator58 });
            bindingNavi5.Location = new System.Drawing.Point(3, 50);
            bindingNavi5.MoveFirstItem = toolStripButton23;
            bindingNavi5.MoveLastItem = toolStripButton26;
            bindingNavi5.MoveNextItem = toolStripButton25;
            bindingNavi5.MovePreviousItem = toolStripButton24;
            bindingNavi5.Name = "bindingNavi5";
        }


        #endregion
}
