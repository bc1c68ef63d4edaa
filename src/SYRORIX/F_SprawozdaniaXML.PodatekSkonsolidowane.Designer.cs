using System;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        private void InitializeComponentPart7()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML));
            this.H2p.Leave += new System.EventHandler(this.H2p_Leave);
            this.H0p.AutoSelectText = false;
            this.H0p.BackColor = System.Drawing.SystemColors.Control;
            this.H0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.H0p.FocusedForeColor = System.Drawing.Color.Black;
            this.H0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.H0p.Hint = null;
            this.H0p.HintForeColor = System.Drawing.Color.Gray;
            this.H0p.Location = new System.Drawing.Point(360, 30);
            this.H0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.H0p.Name = "H0p";
            this.H0p.ReadOnly = true;
            this.H0p.Size = new System.Drawing.Size(180, 26);
            this.H0p.TabIndex = 7;
            this.btnH.Location = new System.Drawing.Point(322, 4);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(32, 23);
            this.btnH.TabIndex = 6;
            this.btnH.Text = "...";
            this.btnH.UseVisualStyleBackColor = true;
            this.btnH.Click += new System.EventHandler(this.btnH_Click);
            this.H1.AutoSelectText = false;
            this.H1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.H1.FocusedForeColor = System.Drawing.Color.Black;
            this.H1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.H1.Hint = null;
            this.H1.HintForeColor = System.Drawing.Color.Gray;
            this.H1.Location = new System.Drawing.Point(550, 2);
            this.H1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.H1.Name = "H1";
            this.H1.Size = new System.Drawing.Size(180, 26);
            this.H1.TabIndex = 2;
            this.H1.Leave += new System.EventHandler(this.H1_Leave);
            this.H2.AutoSelectText = false;
            this.H2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.H2.FocusedForeColor = System.Drawing.Color.Black;
            this.H2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.H2.Hint = null;
            this.H2.HintForeColor = System.Drawing.Color.Gray;
            this.H2.Location = new System.Drawing.Point(740, 2);
            this.H2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.H2.Name = "H2";
            this.H2.Size = new System.Drawing.Size(180, 26);
            this.H2.TabIndex = 3;
            this.H2.Leave += new System.EventHandler(this.H2_Leave);
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(1, 1);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(312, 49);
            this.label34.TabIndex = 0;
            this.label34.Text = "H. Strata z lat ubiegłych, w tym:";
            this.H0.AutoSelectText = false;
            this.H0.BackColor = System.Drawing.SystemColors.Control;
            this.H0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.H0.FocusedForeColor = System.Drawing.Color.Black;
            this.H0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.H0.Hint = null;
            this.H0.HintForeColor = System.Drawing.Color.Gray;
            this.H0.Location = new System.Drawing.Point(360, 2);
            this.H0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.H0.Name = "H0";
            this.H0.ReadOnly = true;
            this.H0.Size = new System.Drawing.Size(180, 26);
            this.H0.TabIndex = 1;
            this.panPodDoch_I.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panPodDoch_I.Controls.Add(this.label68);
            this.panPodDoch_I.Controls.Add(this.I1p);
            this.panPodDoch_I.Controls.Add(this.I2p);
            this.panPodDoch_I.Controls.Add(this.I0p);
            this.panPodDoch_I.Controls.Add(this.btnI);
            this.panPodDoch_I.Controls.Add(this.I1);
            this.panPodDoch_I.Controls.Add(this.I2);
            this.panPodDoch_I.Controls.Add(this.label35);
            this.panPodDoch_I.Controls.Add(this.I0);
            this.panPodDoch_I.Location = new System.Drawing.Point(3, 634);
            this.panPodDoch_I.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_I.Name = "panPodDoch_I";
            this.panPodDoch_I.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_I.TabIndex = 23;
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(319, 38);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(38, 18);
            this.label68.TabIndex = 11;
            this.label68.Text = "ub.rok";
            this.I1p.AutoSelectText = false;
            this.I1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I1p.FocusedForeColor = System.Drawing.Color.Black;
            this.I1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I1p.Hint = null;
            this.I1p.HintForeColor = System.Drawing.Color.Gray;
            this.I1p.Location = new System.Drawing.Point(550, 30);
            this.I1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I1p.Name = "I1p";
            this.I1p.Size = new System.Drawing.Size(180, 26);
            this.I1p.TabIndex = 8;
            this.I1p.Leave += new System.EventHandler(this.I1p_Leave);
            this.I2p.AutoSelectText = false;
            this.I2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I2p.FocusedForeColor = System.Drawing.Color.Black;
            this.I2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I2p.Hint = null;
            this.I2p.HintForeColor = System.Drawing.Color.Gray;
            this.I2p.Location = new System.Drawing.Point(740, 30);
            this.I2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I2p.Name = "I2p";
            this.I2p.Size = new System.Drawing.Size(180, 26);
            this.I2p.TabIndex = 9;
            this.I2p.Leave += new System.EventHandler(this.I2p_Leave);
            this.I0p.AutoSelectText = false;
            this.I0p.BackColor = System.Drawing.SystemColors.Control;
            this.I0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I0p.FocusedForeColor = System.Drawing.Color.Black;
            this.I0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I0p.Hint = null;
            this.I0p.HintForeColor = System.Drawing.Color.Gray;
            this.I0p.Location = new System.Drawing.Point(360, 30);
            this.I0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I0p.Name = "I0p";
            this.I0p.ReadOnly = true;
            this.I0p.Size = new System.Drawing.Size(180, 26);
            this.I0p.TabIndex = 7;
            this.btnI.Location = new System.Drawing.Point(322, 7);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(32, 23);
            this.btnI.TabIndex = 6;
            this.btnI.Text = "...";
            this.btnI.UseVisualStyleBackColor = true;
            this.btnI.Click += new System.EventHandler(this.btnI_Click);
            this.I1.AutoSelectText = false;
            this.I1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I1.FocusedForeColor = System.Drawing.Color.Black;
            this.I1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I1.Hint = null;
            this.I1.HintForeColor = System.Drawing.Color.Gray;
            this.I1.Location = new System.Drawing.Point(550, 2);
            this.I1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I1.Name = "I1";
            this.I1.Size = new System.Drawing.Size(180, 26);
            this.I1.TabIndex = 2;
            this.I1.Leave += new System.EventHandler(this.I1_Leave);
            this.I2.AutoSelectText = false;
            this.I2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I2.FocusedForeColor = System.Drawing.Color.Black;
            this.I2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I2.Hint = null;
            this.I2.HintForeColor = System.Drawing.Color.Gray;
            this.I2.Location = new System.Drawing.Point(740, 2);
            this.I2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I2.Name = "I2";
            this.I2.Size = new System.Drawing.Size(180, 26);
            this.I2.TabIndex = 3;
            this.I2.Leave += new System.EventHandler(this.I2_Leave);
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(1, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(312, 24);
            this.label35.TabIndex = 0;
            this.label35.Text = "I. Inne zmiany podstawy opodatkowania, w tym:";
            this.I0.AutoSelectText = false;
            this.I0.BackColor = System.Drawing.SystemColors.Control;
            this.I0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.I0.FocusedForeColor = System.Drawing.Color.Black;
            this.I0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.I0.Hint = null;
            this.I0.HintForeColor = System.Drawing.Color.Gray;
            this.I0.Location = new System.Drawing.Point(360, 2);
            this.I0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.I0.Name = "I0";
            this.I0.ReadOnly = true;
            this.I0.Size = new System.Drawing.Size(180, 26);
            this.I0.TabIndex = 1;
            this.panPodDoch_J.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panPodDoch_J.Controls.Add(this.label69);
            this.panPodDoch_J.Controls.Add(this.J0p);
            this.panPodDoch_J.Controls.Add(this.J0);
            this.panPodDoch_J.Controls.Add(this.label36);
            this.panPodDoch_J.Location = new System.Drawing.Point(3, 702);
            this.panPodDoch_J.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_J.Name = "panPodDoch_J";
            this.panPodDoch_J.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_J.TabIndex = 24;
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label69.Location = new System.Drawing.Point(316, 38);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(38, 18);
            this.label69.TabIndex = 11;
            this.label69.Text = "ub.rok";
            this.J0p.AutoSelectText = false;
            this.J0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.J0p.FocusedForeColor = System.Drawing.Color.Black;
            this.J0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.J0p.Hint = null;
            this.J0p.HintForeColor = System.Drawing.Color.Gray;
            this.J0p.Location = new System.Drawing.Point(360, 30);
            this.J0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.J0p.Name = "J0p";
            this.J0p.Size = new System.Drawing.Size(180, 26);
            this.J0p.TabIndex = 3;
            this.J0p.Leave += new System.EventHandler(this.J0p_Leave);
            this.J0.AutoSelectText = false;
            this.J0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.J0.FocusedForeColor = System.Drawing.Color.Black;
            this.J0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.J0.Hint = null;
            this.J0.HintForeColor = System.Drawing.Color.Gray;
            this.J0.Location = new System.Drawing.Point(360, 2);
            this.J0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.J0.Name = "J0";
            this.J0.Size = new System.Drawing.Size(180, 26);
            this.J0.TabIndex = 2;
            this.J0.Leave += new System.EventHandler(this.J0_Leave);
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(1, 1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(312, 22);
            this.label36.TabIndex = 0;
            this.label36.Text = "J. Podstawa opodatkowania podatkiem dochodowym";
            this.panPodDoch_K.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panPodDoch_K.Controls.Add(this.label70);
            this.panPodDoch_K.Controls.Add(this.K0p);
            this.panPodDoch_K.Controls.Add(this.label37);
            this.panPodDoch_K.Controls.Add(this.K0);
            this.panPodDoch_K.Location = new System.Drawing.Point(3, 770);
            this.panPodDoch_K.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panPodDoch_K.Name = "panPodDoch_K";
            this.panPodDoch_K.Size = new System.Drawing.Size(936, 60);
            this.panPodDoch_K.TabIndex = 25;
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label70.Location = new System.Drawing.Point(316, 38);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(38, 18);
            this.label70.TabIndex = 11;
            this.label70.Text = "ub.rok";
            this.K0p.AutoSelectText = false;
            this.K0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0p.FocusedForeColor = System.Drawing.Color.Black;
            this.K0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0p.Hint = null;
            this.K0p.HintForeColor = System.Drawing.Color.Gray;
            this.K0p.Location = new System.Drawing.Point(360, 30);
            this.K0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0p.Name = "K0p";
            this.K0p.Size = new System.Drawing.Size(180, 26);
            this.K0p.TabIndex = 2;
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(1, 1);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(312, 22);
            this.label37.TabIndex = 0;
            this.label37.Text = "K. Podatek dochodowy";
            this.K0.AutoSelectText = false;
            this.K0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0.FocusedForeColor = System.Drawing.Color.Black;
            this.K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0.Hint = null;
            this.K0.HintForeColor = System.Drawing.Color.Gray;
            this.K0.Location = new System.Drawing.Point(360, 2);
            this.K0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0.Name = "K0";
            this.K0.Size = new System.Drawing.Size(180, 26);
            this.K0.TabIndex = 1;
            this.tabJednSkons.Controls.Add(this.dgMain8);
            this.tabJednSkons.Controls.Add(this.bindingNavi8);
            this.tabJednSkons.Location = new System.Drawing.Point(4, 26);
            this.tabJednSkons.Name = "tabJednSkons";
            this.tabJednSkons.Padding = new System.Windows.Forms.Padding(3);
            this.tabJednSkons.Size = new System.Drawing.Size(1160, 571);
            this.tabJednSkons.TabIndex = 10;
            this.tabJednSkons.Text = "Jednostki skonsolidowane";
            this.tabJednSkons.UseVisualStyleBackColor = true;
            this.dgMain8.AllowUserToAddRows = false;
            this.dgMain8.AllowUserToDeleteRows = false;
            this.dgMain8.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = System.Drawing.Color.WhiteSmoke };
            this.dgMain8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcID, this.dgcTyp, this.dgcWyl, this.dgcNazwaSiedziba, this.dgcPolSp, this.dgcAktualizacja, this.dgcUzytkownik });
            this.dgMain8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain8.Location = new System.Drawing.Point(3, 28);
            this.dgMain8.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain8.Name = "dgMain8";
            this.dgMain8.ReadOnly = true;
            this.dgMain8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain8.Size = new System.Drawing.Size(1154, 540);
            this.dgMain8.TabIndex = 17;
            this.dgcID.DataPropertyName = "ID";
            this.dgcID.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dgcID.HeaderText = "ID";
            this.dgcID.Name = "dgcID";
            this.dgcID.ReadOnly = true;
            this.dgcID.Width = 50;
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
            this.dgcTyp.HeaderText = "Typ jednostki";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 150;
            this.dgcWyl.DataPropertyName = "Wyl";
            this.dgcWyl.HeaderText = "Wyłączona ze spraw.";
            this.dgcWyl.Name = "dgcWyl";
            this.dgcWyl.ReadOnly = true;
            this.dgcWyl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWyl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcNazwaSiedziba.DataPropertyName = "NazwaSiedziba";
            this.dgcNazwaSiedziba.HeaderText = "Nazwa, siedziba jednostki";
            this.dgcNazwaSiedziba.Name = "dgcNazwaSiedziba";
            this.dgcNazwaSiedziba.ReadOnly = true;
            this.dgcNazwaSiedziba.Width = 500;
            this.dgcPolSp.DataPropertyName = "PolSp";
            this.dgcPolSp.HeaderText = "Połaczenie spółek";
            this.dgcPolSp.Name = "dgcPolSp";
            this.dgcPolSp.ReadOnly = true;
            this.dgcPolSp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPolSp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            this.dgcAktualizacja.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null };
            this.dgcAktualizacja.HeaderText = "Aktualizacja";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
            this.dgcUzytkownik.HeaderText = "Przez";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            // 
            // bindingNavi8
            // 
            this.bindingNavi8.AddNewItem = null;
            this.bindingNavi8.CountItem = this.toolStripLabel7;
            this.bindingNavi8.DeleteItem = null;
            this.bindingNavi8.Font = new System.Drawing.Font("Segoe UI", 12);
            this.bindingNavi8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton22,
            this.toolStripSeparator38,
            this.toolStripButton27,
            this.toolStripTextBox7,
            this.toolStripLabel7,
            this.toolStripSeparator40,
            this.toolStripButton28,
            this.toolStripButton29,
            this.toolStripSeparator41,
            this.btnAdd8,
            this.btnEdit8,
            this.btnDelete8,
            this.toolStripSeparator42,
            this.btnExportToCSV8,
            this.toolStripButton37,
            this.btnKopia8,
            this.toolStripSeparator43,
            this.toolStripButton38});
            this.bindingNavi8.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi8.MoveFirstItem = this.toolStripButton22;
            this.bindingNavi8.MoveLastItem = this.toolStripButton29;
            this.bindingNavi8.MoveNextItem = this.toolStripButton28;
            this.bindingNavi8.MovePreviousItem = this.toolStripButton27;
            this.bindingNavi8.Name = "bindingNavi8";
            this.bindingNavi8.PositionItem = this.toolStripTextBox7;
            this.bindingNavi8.Size = new System.Drawing.Size(1154, 25);
            this.bindingNavi8.TabIndex = 16;
            this.bindingNavi8.Text = "Nawigacja";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel7.Text = "of {0}";
            this.toolStripLabel7.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.RightToLeftAutoMirrorImage = true;
            this.toolStripButton22.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton22.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.RightToLeftAutoMirrorImage = true;
            this.toolStripButton27.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton27.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.AccessibleName = "Position";
            this.toolStripTextBox7.AutoSize = false;
            this.toolStripTextBox7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox7.Text = "0";
            this.toolStripTextBox7.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.RightToLeftAutoMirrorImage = true;
            this.toolStripButton28.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton28.Text = "Następny rekord";
            this.toolStripButton28.ToolTipText = "Następny rekord";
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.RightToLeftAutoMirrorImage = true;
            this.toolStripButton29.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton29.Text = "Ostatni rekord";
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd8
            // 
            this.btnAdd8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd8.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd8.Image")));
            this.btnAdd8.Name = "btnAdd8";
            this.btnAdd8.RightToLeftAutoMirrorImage = true;
            this.btnAdd8.Size = new System.Drawing.Size(23, 22);
            this.btnAdd8.Text = "Dodaj nowy";
            this.btnAdd8.ToolTipText = "Dodaj nowy";
            this.btnAdd8.Click += new System.EventHandler(this.btnAdd8_Click);
            // 
            // btnEdit8
            // 
            this.btnEdit8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit8.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit8.Image")));
            this.btnEdit8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit8.Name = "btnEdit8";
            this.btnEdit8.Size = new System.Drawing.Size(23, 22);
            this.btnEdit8.Text = "Edycja pozycji";
            this.btnEdit8.Click += new System.EventHandler(this.btnEdit8_Click);
            // 
            // btnDelete8
            // 
            this.btnDelete8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete8.Image")));
            this.btnDelete8.Name = "btnDelete8";
            this.btnDelete8.RightToLeftAutoMirrorImage = true;
            this.btnDelete8.Size = new System.Drawing.Size(23, 22);
            this.btnDelete8.Text = "Usuń";
            this.btnDelete8.Click += new System.EventHandler(this.btnDelete8_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV8
            // 
            this.btnExportToCSV8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV8.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV8.Image")));
            this.btnExportToCSV8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV8.Name = "btnExportToCSV8";
            this.btnExportToCSV8.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV8.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV8.Click += new System.EventHandler(this.btnExportToCSV8_Click);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
            this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton37.Text = "Odśwież";
            this.toolStripButton37.ToolTipText = "F6 - Odśwież";
            this.toolStripButton37.Click += new System.EventHandler(this.btnRefresh8_Click);
            // 
            // btnKopia8
            // 
            this.btnKopia8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopia8.Image = ((System.Drawing.Image)(resources.GetObject("btnKopia8.Image")));
            this.btnKopia8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopia8.Name = "btnKopia8";
            this.btnKopia8.Size = new System.Drawing.Size(23, 22);
            this.btnKopia8.Text = "Kopiuj z poprzedniego roku";
            this.btnKopia8.Click += new System.EventHandler(this.btnKopia8_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton38.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton38.Image")));
            this.toolStripButton38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton38.Text = "Zamknij okno";
            this.toolStripButton38.Click += new System.EventHandler(this.btnExit_Click);
            this.tabPozUszczeg.Controls.Add(this.dgMain0);
            this.tabPozUszczeg.Controls.Add(this.bindingNavi0);
            this.tabPozUszczeg.Location = new System.Drawing.Point(4, 26);
            this.tabPozUszczeg.Name = "tabPozUszczeg";
            this.tabPozUszczeg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPozUszczeg.Size = new System.Drawing.Size(1160, 571);
            this.tabPozUszczeg.TabIndex = 11;
            this.tabPozUszczeg.Text = "Pozycje uszczegóławiające";
            this.tabPozUszczeg.UseVisualStyleBackColor = true;
            this.dgMain0.AllowUserToAddRows = false;
            this.dgMain0.AllowUserToDeleteRows = false;
            this.dgMain0.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = System.Drawing.Color.WhiteSmoke };
            this.dgMain0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcNazwaPozycjiUz, this.dgcOpisUz, this.dgcAktualizacjaUz, this.dgcUzytkownikUz });
            this.dgMain0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain0.Location = new System.Drawing.Point(3, 28);
            this.dgMain0.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain0.Name = "dgMain0";
            this.dgMain0.ReadOnly = true;
            this.dgMain0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain0.Size = new System.Drawing.Size(1154, 540);
            this.dgMain0.TabIndex = 19;
            this.dgcNazwaPozycjiUz.DataPropertyName = "NazwaPozycji";
            this.dgcNazwaPozycjiUz.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
            this.dgcNazwaPozycjiUz.HeaderText = "Nazwa pozycji";
            this.dgcNazwaPozycjiUz.Name = "dgcNazwaPozycjiUz";
            this.dgcNazwaPozycjiUz.ReadOnly = true;
            this.dgcNazwaPozycjiUz.Width = 200;
            this.dgcOpisUz.DataPropertyName = "Opis";
            this.dgcOpisUz.HeaderText = "Opis (Informacja  uszczegóławiająca, wynikająca z potrzeb lub specyfiki jednostki)";
            this.dgcOpisUz.Name = "dgcOpisUz";
            this.dgcOpisUz.ReadOnly = true;
            this.dgcOpisUz.Width = 700;
            this.dgcAktualizacjaUz.DataPropertyName = "Aktualizacja";
            this.dgcAktualizacjaUz.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "d", NullValue = null };
            this.dgcAktualizacjaUz.HeaderText = "Aktualizacja";
            this.dgcAktualizacjaUz.Name = "dgcAktualizacjaUz";
            this.dgcAktualizacjaUz.ReadOnly = true;
            this.dgcUzytkownikUz.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownikUz.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
            this.dgcUzytkownikUz.HeaderText = "Przez";
            this.dgcUzytkownikUz.Name = "dgcUzytkownikUz";
            this.dgcUzytkownikUz.ReadOnly = true;
            // 
            // bindingNavi0
            // 
            this.bindingNavi0.AddNewItem = null;
            this.bindingNavi0.CountItem = this.toolStripLabel8;
            this.bindingNavi0.DeleteItem = null;
            this.bindingNavi0.Font = new System.Drawing.Font("Segoe UI", 12);
            this.bindingNavi0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton31,
            this.toolStripSeparator44,
            this.toolStripButton32,
            this.toolStripTextBox8,
            this.toolStripLabel8,
            this.toolStripSeparator45,
            this.toolStripButton39,
            this.toolStripButton41,
            this.toolStripSeparator46,
            this.tbtnAdd0,
            this.btnEdit0,
            this.btnDelete0,
            this.toolStripSeparator47,
            this.btnExportToCSV0,
            this.toolStripButton46,
            this.toolStripSeparator48,
            this.toolStripButton47});
            this.bindingNavi0.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi0.MoveFirstItem = this.toolStripButton31;
            this.bindingNavi0.MoveLastItem = this.toolStripButton41;
            this.bindingNavi0.MoveNextItem = this.toolStripButton39;
            this.bindingNavi0.MovePreviousItem = this.toolStripButton32;
            this.bindingNavi0.Name = "bindingNavi0";
            this.bindingNavi0.PositionItem = this.toolStripTextBox8;
            this.bindingNavi0.Size = new System.Drawing.Size(1154, 25);
            this.bindingNavi0.TabIndex = 18;
            this.bindingNavi0.Text = "Nawigacja";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel8.Text = "of {0}";
            this.toolStripLabel8.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton31.Image")));
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.RightToLeftAutoMirrorImage = true;
            this.toolStripButton31.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton31.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.RightToLeftAutoMirrorImage = true;
            this.toolStripButton32.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton32.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.AccessibleName = "Position";
            this.toolStripTextBox8.AutoSize = false;
            this.toolStripTextBox8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            this.toolStripTextBox8.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox8.Text = "0";
            this.toolStripTextBox8.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton39.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton39.Image")));
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.RightToLeftAutoMirrorImage = true;
            this.toolStripButton39.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton39.Text = "Następny rekord";
            this.toolStripButton39.ToolTipText = "Następny rekord";
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton41.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton41.Image")));
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.RightToLeftAutoMirrorImage = true;
            this.toolStripButton41.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton41.Text = "Ostatni rekord";
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnAdd0
            // 
            this.tbtnAdd0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnAdd0.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd0.Image")));
            this.tbtnAdd0.Name = "tbtnAdd0";
            this.tbtnAdd0.RightToLeftAutoMirrorImage = true;
            this.tbtnAdd0.Size = new System.Drawing.Size(23, 22);
            this.tbtnAdd0.Text = "Dodaj nowy";
            this.tbtnAdd0.ToolTipText = "Dodaj nowy";
            this.tbtnAdd0.Click += new System.EventHandler(this.btnAdd0_Click);
            // 
            // btnEdit0
            // 
            this.btnEdit0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit0.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit0.Image")));
            this.btnEdit0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit0.Name = "btnEdit0";
            this.btnEdit0.Size = new System.Drawing.Size(23, 22);
            this.btnEdit0.Text = "Edycja pozycji";
            this.btnEdit0.Click += new System.EventHandler(this.btnEdit0_Click);
            // 
            // btnDelete0
            // 
            this.btnDelete0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete0.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete0.Image")));
            this.btnDelete0.Name = "btnDelete0";
            this.btnDelete0.RightToLeftAutoMirrorImage = true;
            this.btnDelete0.Size = new System.Drawing.Size(23, 22);
            this.btnDelete0.Text = "Usuń";
            this.btnDelete0.Click += new System.EventHandler(this.btnDelete0_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV0
            // 
            this.btnExportToCSV0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV0.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV0.Image")));
            this.btnExportToCSV0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV0.Name = "btnExportToCSV0";
            this.btnExportToCSV0.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV0.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV0.Click += new System.EventHandler(this.btnExportToCSV0_Click);
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton46.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton46.Image")));
            this.toolStripButton46.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton46.Text = "Odśwież";
            this.toolStripButton46.ToolTipText = "F6 - Odśwież";
            this.toolStripButton46.Click += new System.EventHandler(this.btnRefresh0_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton47.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton47.Image")));
            this.toolStripButton47.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton47.Text = "Zamknij okno";
            this.toolStripButton47.Click += new System.EventHandler(this.btnExit_Click);
            this.tabPodDochSk.Controls.Add(this.dgMain7s);
            this.tabPodDochSk.Controls.Add(this.bindingNavi7s);
            this.tabPodDochSk.Location = new System.Drawing.Point(4, 26);
            this.tabPodDochSk.Name = "tabPodDochSk";
            this.tabPodDochSk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPodDochSk.Size = new System.Drawing.Size(1160, 571);
            this.tabPodDochSk.TabIndex = 12;
            this.tabPodDochSk.Text = "Podatek dochodowy";
            this.tabPodDochSk.UseVisualStyleBackColor = true;
            this.dgMain7s.AllowUserToAddRows = false;
            this.dgMain7s.AllowUserToDeleteRows = false;
            this.dgMain7s.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { BackColor = System.Drawing.Color.WhiteSmoke };
            this.dgMain7s.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain7s.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgcID7, this.dgcNazwaSiedziba7, this.dgcA0, this.dgcB0, this.dgcB1, this.dgcB2, this.dgcC0, this.dgcC1, this.dgcC2, this.dgcD0, this.dgcD1, this.dgcD2, this.dgcE0, this.dgcE1, this.dgcE2, this.dgcF0, this.dgcF1, this.dgcF2, this.dgcG0, this.dgcG1, this.dgcG2, this.dgcH0, this.dgcH1, this.dgcH2, this.dgcI0, this.dgcI1, this.dgcI2, this.dgcJ0, this.dgcK0, this.dataGridViewTextBoxColumn4, this.dataGridViewTextBoxColumn5 });
            this.dgMain7s.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain7s.Location = new System.Drawing.Point(3, 28);
            this.dgMain7s.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain7s.Name = "dgMain7s";
            this.dgMain7s.ReadOnly = true;
            this.dgMain7s.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain7s.Size = new System.Drawing.Size(1154, 540);
        }
    }
}
