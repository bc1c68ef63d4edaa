namespace SYRORIX
{
    partial class F_SprawozdaniaXML_Doch1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Doch1));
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
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.topPanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.LNazwa = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.K1p = new norneVia.gnTextBoxCtrl();
            this.K2p = new norneVia.gnTextBoxCtrl();
            this.K0p = new norneVia.gnTextBoxCtrl();
            this.K1 = new norneVia.gnTextBoxCtrl();
            this.K2 = new norneVia.gnTextBoxCtrl();
            this.K0 = new norneVia.gnTextBoxCtrl();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaPozycji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPodstawa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota1p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota2p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.K1p);
            this.topPanel.Controls.Add(this.K2p);
            this.topPanel.Controls.Add(this.K0p);
            this.topPanel.Controls.Add(this.K1);
            this.topPanel.Controls.Add(this.K2);
            this.topPanel.Controls.Add(this.K0);
            this.topPanel.Controls.Add(this.label27);
            this.topPanel.Controls.Add(this.label26);
            this.topPanel.Controls.Add(this.label38);
            this.topPanel.Controls.Add(this.LNazwa);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1258, 121);
            this.topPanel.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(564, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 19);
            this.label27.TabIndex = 17;
            this.label27.Text = "Z innych źródeł przychodu";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(375, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(183, 19);
            this.label26.TabIndex = 16;
            this.label26.Text = "Z zysków kapitałowych";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(186, 33);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(183, 19);
            this.label38.TabIndex = 15;
            this.label38.Text = "Wartość łączna";
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new System.Drawing.Point(5, 9);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new System.Drawing.Size(1241, 22);
            this.LNazwa.TabIndex = 14;
            this.LNazwa.Text = "Nazwa";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.toolStripSeparator2,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnExportToCSV1,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 121);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1258, 25);
            this.bindingNavi.TabIndex = 16;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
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
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcNazwaPozycji,
            this.dgcPodstawa,
            this.dgcKwota,
            this.dgcKwota1,
            this.dgcKwota2,
            this.dgcKwotap,
            this.dgcKwota1p,
            this.dgcKwota2p});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 146);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1258, 245);
            this.dgMain.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(124, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 19);
            this.label1.TabIndex = 24;
            this.label1.Text = "ub.rok";
            // 
            // K1p
            // 
            this.K1p.AutoSelectText = false;
            this.K1p.BackColor = System.Drawing.SystemColors.Control;
            this.K1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K1p.FocusedForeColor = System.Drawing.Color.Black;
            this.K1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K1p.Location = new System.Drawing.Point(374, 90);
            this.K1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K1p.Name = "K1p";
            this.K1p.ReadOnly = true;
            this.K1p.Size = new System.Drawing.Size(180, 26);
            this.K1p.TabIndex = 22;
            // 
            // K2p
            // 
            this.K2p.AutoSelectText = false;
            this.K2p.BackColor = System.Drawing.SystemColors.Control;
            this.K2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K2p.FocusedForeColor = System.Drawing.Color.Black;
            this.K2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K2p.Location = new System.Drawing.Point(564, 90);
            this.K2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K2p.Name = "K2p";
            this.K2p.ReadOnly = true;
            this.K2p.Size = new System.Drawing.Size(180, 26);
            this.K2p.TabIndex = 23;
            // 
            // K0p
            // 
            this.K0p.AutoSelectText = false;
            this.K0p.BackColor = System.Drawing.SystemColors.Control;
            this.K0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0p.FocusedForeColor = System.Drawing.Color.Black;
            this.K0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0p.Location = new System.Drawing.Point(184, 90);
            this.K0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0p.Name = "K0p";
            this.K0p.ReadOnly = true;
            this.K0p.Size = new System.Drawing.Size(180, 26);
            this.K0p.TabIndex = 21;
            // 
            // K1
            // 
            this.K1.AutoSelectText = false;
            this.K1.BackColor = System.Drawing.SystemColors.Control;
            this.K1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K1.FocusedForeColor = System.Drawing.Color.Black;
            this.K1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K1.Location = new System.Drawing.Point(374, 56);
            this.K1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K1.Name = "K1";
            this.K1.ReadOnly = true;
            this.K1.Size = new System.Drawing.Size(180, 26);
            this.K1.TabIndex = 19;
            // 
            // K2
            // 
            this.K2.AutoSelectText = false;
            this.K2.BackColor = System.Drawing.SystemColors.Control;
            this.K2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K2.FocusedForeColor = System.Drawing.Color.Black;
            this.K2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K2.Location = new System.Drawing.Point(564, 56);
            this.K2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K2.Name = "K2";
            this.K2.ReadOnly = true;
            this.K2.Size = new System.Drawing.Size(180, 26);
            this.K2.TabIndex = 20;
            // 
            // K0
            // 
            this.K0.AutoSelectText = false;
            this.K0.BackColor = System.Drawing.SystemColors.Control;
            this.K0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.K0.FocusedForeColor = System.Drawing.Color.Black;
            this.K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.K0.Location = new System.Drawing.Point(184, 56);
            this.K0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.K0.Name = "K0";
            this.K0.ReadOnly = true;
            this.K0.Size = new System.Drawing.Size(180, 26);
            this.K0.TabIndex = 18;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcNazwaPozycji
            // 
            this.dgcNazwaPozycji.DataPropertyName = "NazwaPozycji";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcNazwaPozycji.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwaPozycji.HeaderText = "Nazwa pozycji";
            this.dgcNazwaPozycji.Name = "dgcNazwaPozycji";
            this.dgcNazwaPozycji.ReadOnly = true;
            this.dgcNazwaPozycji.Width = 570;
            // 
            // dgcPodstawa
            // 
            this.dgcPodstawa.DataPropertyName = "Podstawa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPodstawa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcPodstawa.HeaderText = "Podstawa prawna";
            this.dgcPodstawa.Name = "dgcPodstawa";
            this.dgcPodstawa.ReadOnly = true;
            this.dgcPodstawa.Width = 200;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwota.HeaderText = "Razem";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcKwota1
            // 
            this.dgcKwota1.DataPropertyName = "Kwota1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcKwota1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwota1.HeaderText = "Z zysków kapitałowych";
            this.dgcKwota1.Name = "dgcKwota1";
            this.dgcKwota1.ReadOnly = true;
            this.dgcKwota1.Width = 130;
            // 
            // dgcKwota2
            // 
            this.dgcKwota2.DataPropertyName = "Kwota2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcKwota2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcKwota2.HeaderText = "Z innych źródeł przychodów";
            this.dgcKwota2.Name = "dgcKwota2";
            this.dgcKwota2.ReadOnly = true;
            this.dgcKwota2.Width = 130;
            // 
            // dgcKwotap
            // 
            this.dgcKwotap.DataPropertyName = "Kwotap";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcKwotap.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwotap.HeaderText = "ub.rok - Razem";
            this.dgcKwotap.Name = "dgcKwotap";
            this.dgcKwotap.ReadOnly = true;
            // 
            // dgcKwota1p
            // 
            this.dgcKwota1p.DataPropertyName = "kwota1p";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcKwota1p.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcKwota1p.HeaderText = "ub.rok - Z zysków kapitałowych";
            this.dgcKwota1p.Name = "dgcKwota1p";
            this.dgcKwota1p.ReadOnly = true;
            this.dgcKwota1p.Width = 130;
            // 
            // dgcKwota2p
            // 
            this.dgcKwota2p.DataPropertyName = "Kwota2p";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcKwota2p.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKwota2p.HeaderText = "ub.rok - Z innych źródeł przychodów";
            this.dgcKwota2p.Name = "dgcKwota2p";
            this.dgcKwota2p.ReadOnly = true;
            this.dgcKwota2p.Width = 140;
            // 
            // F_SprawozdaniaXML_Doch1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1258, 391);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_SprawozdaniaXML_Doch1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdania finansowe - podatek dochodwy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SprawozdaniaXML_Doch1_FormClosed);
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Doch1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Doch1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label LNazwa;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DataGridView dgMain;
        private norneVia.gnTextBoxCtrl K1;
        private norneVia.gnTextBoxCtrl K2;
        private norneVia.gnTextBoxCtrl K0;
        private System.Windows.Forms.Label label1;
        private norneVia.gnTextBoxCtrl K1p;
        private norneVia.gnTextBoxCtrl K2p;
        private norneVia.gnTextBoxCtrl K0p;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaPozycji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPodstawa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota1p;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota2p;
    }
}
