namespace SYRORIX
{
    partial class F_SprawozdaniaXML_Konstr
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            SF = new System.Windows.Forms.TabControl();
            S1 = new System.Windows.Forms.TabPage();
            dgMain1 = new System.Windows.Forms.DataGridView();
            bindingNavi1 = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btnZeruj1 = new System.Windows.Forms.ToolStripButton();
            btnAdd1 = new System.Windows.Forms.ToolStripButton();
            btnEdit1 = new System.Windows.Forms.ToolStripButton();
            btnDelete1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            btnPrint1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            btnXML = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            btnWczytPoprzeRok = new System.Windows.Forms.ToolStripMenuItem();
            btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            btnClose1 = new System.Windows.Forms.ToolStripButton();
            SK = new System.Windows.Forms.TabPage();
            dgMain2 = new System.Windows.Forms.DataGridView();
            dgcZnak2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKonto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWarunek2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDot2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi2 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd2 = new System.Windows.Forms.ToolStripButton();
            btnEdit2 = new System.Windows.Forms.ToolStripButton();
            btnDelete2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            tbtnExportTpCSV2 = new System.Windows.Forms.ToolStripButton();
            btnRefresh2 = new System.Windows.Forms.ToolStripButton();
            btnClose2 = new System.Windows.Forms.ToolStripButton();
            panTop1 = new System.Windows.Forms.Panel();
            lblOpis2 = new System.Windows.Forms.Label();
            SW = new System.Windows.Forms.TabPage();
            dgMain3 = new System.Windows.Forms.DataGridView();
            dgcZnak3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWiersz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi3 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd3 = new System.Windows.Forms.ToolStripButton();
            btnEdit3 = new System.Windows.Forms.ToolStripButton();
            btnDelete3 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV3 = new System.Windows.Forms.ToolStripButton();
            btnRefresh3 = new System.Windows.Forms.ToolStripButton();
            btnClose3 = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            lblOpis3 = new System.Windows.Forms.Label();
            SZ = new System.Windows.Forms.TabPage();
            dgMain4 = new System.Windows.Forms.DataGridView();
            dgcZnak4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcZestawienie4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWiersz4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKolumna4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcOkres4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi4 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd4 = new System.Windows.Forms.ToolStripButton();
            btnEdit4 = new System.Windows.Forms.ToolStripButton();
            btnDelete4 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV4 = new System.Windows.Forms.ToolStripButton();
            btnRefresh4 = new System.Windows.Forms.ToolStripButton();
            btnClose4 = new System.Windows.Forms.ToolStripButton();
            panel2 = new System.Windows.Forms.Panel();
            lblOpis4 = new System.Windows.Forms.Label();
            SLp = new System.Windows.Forms.TabPage();
            dgMain5 = new System.Windows.Forms.DataGridView();
            dgcLp5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcLpP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi5 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd5 = new System.Windows.Forms.ToolStripButton();
            btnEdit5 = new System.Windows.Forms.ToolStripButton();
            btnDelete5 = new System.Windows.Forms.ToolStripButton();
            btnRefresh5 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV5 = new System.Windows.Forms.ToolStripButton();
            btnClose5 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            WstawLp5 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            ZerujLp5 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            panel3 = new System.Windows.Forms.Panel();
            cbOkrP = new norneVia.gnComboBoxCtrlEx();
            label1 = new System.Windows.Forms.Label();
            Spr = new System.Windows.Forms.Panel();
            lTypSpr = new System.Windows.Forms.Label();
            lblSprawozdanie = new System.Windows.Forms.Label();
            cbOkr = new norneVia.gnComboBoxCtrlEx();
            label7 = new System.Windows.Forms.Label();
            cbJedn = new norneVia.gnComboBoxCtrlEx();
            lblMiesiac = new System.Windows.Forms.Label();
            dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcLp11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWart1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAlgorytm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SF.SuspendLayout();
            S1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi1)).BeginInit();
            bindingNavi1.SuspendLayout();
            SK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi2)).BeginInit();
            bindingNavi2.SuspendLayout();
            panTop1.SuspendLayout();
            SW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi3)).BeginInit();
            bindingNavi3.SuspendLayout();
            panel1.SuspendLayout();
            SZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi4)).BeginInit();
            bindingNavi4.SuspendLayout();
            panel2.SuspendLayout();
            SLp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi5)).BeginInit();
            bindingNavi5.SuspendLayout();
            panel3.SuspendLayout();
            Spr.SuspendLayout();
            SuspendLayout();
            // 
            // SF
            // 
            SF.Controls.Add(S1);
            SF.Controls.Add(SK);
            SF.Controls.Add(SW);
            SF.Controls.Add(SZ);
            SF.Controls.Add(SLp);
            SF.Dock = System.Windows.Forms.DockStyle.Fill;
            SF.Location = new System.Drawing.Point(0, 136);
            SF.Margin = new System.Windows.Forms.Padding(4);
            SF.Name = "SF";
            SF.SelectedIndex = 0;
            SF.Size = new System.Drawing.Size(947, 370);
            SF.TabIndex = 1;
            SF.Selecting += SF_Selecting;
            // 
            // S1
            // 
            S1.Controls.Add(dgMain1);
            S1.Controls.Add(bindingNavi1);
            S1.Location = new System.Drawing.Point(4, 25);
            S1.Name = "S1";
            S1.Padding = new System.Windows.Forms.Padding(3);
            S1.Size = new System.Drawing.Size(939, 341);
            S1.TabIndex = 3;
            S1.Text = "Wiersze";
            S1.UseVisualStyleBackColor = true;
            // 
            // dgMain1
            // 
            dgMain1.AllowUserToAddRows = false;
            dgMain1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle81;
            dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp1, dgcLp11, dgcNazwa1, dgcWart1, dgcAlgorytm1 });
            dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain1.Location = new System.Drawing.Point(3, 31);
            dgMain1.Margin = new System.Windows.Forms.Padding(4);
            dgMain1.Name = "dgMain1";
            dgMain1.ReadOnly = true;
            dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain1.Size = new System.Drawing.Size(933, 307);
            dgMain1.TabIndex = 15;
            // 
            // bindingNavi1
            // 
            bindingNavi1.AddNewItem = null;
            bindingNavi1.CountItem = bindingNavigatorCount;
            bindingNavi1.DeleteItem = null;
            bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnRefresh1, toolStripSeparator3, btnZeruj1, btnAdd1, btnEdit1, btnDelete1, toolStripSeparator1, btnExportToCSV1, btnPrint1, toolStripSeparator28, btnXML, toolStripSeparator19, btnWczytaj, toolStripSeparator13, toolStripSeparator15, btnClose1 });
            bindingNavi1.Location = new System.Drawing.Point(3, 3);
            bindingNavi1.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi1.MoveNextItem = bindingNaviMoveNext;
            bindingNavi1.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi1.Name = "bindingNavi1";
            bindingNavi1.PositionItem = bindingNaviPosition;
            bindingNavi1.Size = new System.Drawing.Size(933, 28);
            bindingNavi1.TabIndex = 11;
            bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(35, 25);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(73, 25);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnRefresh1
            // 
            btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh1.Image = (System.Drawing.Image)resources.GetObject("btnRefresh1.Image");
            btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh1.Name = "btnRefresh1";
            btnRefresh1.Size = new System.Drawing.Size(23, 25);
            btnRefresh1.Text = "Odśwież";
            btnRefresh1.ToolTipText = "F6 - Odśwież";
            btnRefresh1.Click += btnRefresh1_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnZeruj1
            // 
            btnZeruj1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnZeruj1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            btnZeruj1.Image = (System.Drawing.Image)resources.GetObject("btnZeruj1.Image");
            btnZeruj1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnZeruj1.Name = "btnZeruj1";
            btnZeruj1.Size = new System.Drawing.Size(176, 25);
            btnZeruj1.Text = "Usuń wszystkie pozycje";
            btnZeruj1.ToolTipText = "Usuń dane z formularza";
            btnZeruj1.Click += btnZeruj1_Click;
            // 
            // btnAdd1
            // 
            btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd1.Image = (System.Drawing.Image)resources.GetObject("btnAdd1.Image");
            btnAdd1.Name = "btnAdd1";
            btnAdd1.RightToLeftAutoMirrorImage = true;
            btnAdd1.Size = new System.Drawing.Size(23, 25);
            btnAdd1.Text = "Dodaj nowy";
            btnAdd1.ToolTipText = "Dodaj nowy";
            btnAdd1.Click += btnAdd1_Click;
            // 
            // btnEdit1
            // 
            btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit1.Image = (System.Drawing.Image)resources.GetObject("btnEdit1.Image");
            btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit1.Name = "btnEdit1";
            btnEdit1.Size = new System.Drawing.Size(23, 25);
            btnEdit1.Text = "Edycja pozycji";
            btnEdit1.Click += btnEdit1_Click;
            // 
            // btnDelete1
            // 
            btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete1.Image = (System.Drawing.Image)resources.GetObject("btnDelete1.Image");
            btnDelete1.Name = "btnDelete1";
            btnDelete1.RightToLeftAutoMirrorImage = true;
            btnDelete1.Size = new System.Drawing.Size(23, 25);
            btnDelete1.Text = "Usuń";
            btnDelete1.Click += btnDelete1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV1
            // 
            btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV1.Image");
            btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1";
            btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
            btnExportToCSV1.Text = "Eksportuj dane do CSV";
            btnExportToCSV1.Click += btnExportToCSV1_Click;
            // 
            // btnPrint1
            // 
            btnPrint1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint1.Image = (System.Drawing.Image)resources.GetObject("btnPrint1.Image");
            btnPrint1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint1.Name = "btnPrint1";
            btnPrint1.Size = new System.Drawing.Size(23, 25);
            btnPrint1.Text = "Wydruk dokumentu";
            btnPrint1.Click += btnPrint1_Click;
            // 
            // toolStripSeparator28
            // 
            toolStripSeparator28.Name = "toolStripSeparator28";
            toolStripSeparator28.Size = new System.Drawing.Size(6, 28);
            // 
            // btnXML
            // 
            btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnXML.Image = (System.Drawing.Image)resources.GetObject("btnXML.Image");
            btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnXML.Name = "btnXML";
            btnXML.Size = new System.Drawing.Size(23, 25);
            btnXML.Text = "doXML";
            btnXML.ToolTipText = "Zapisz do pliku XML";
            btnXML.Click += btnXML_Click;
            // 
            // toolStripSeparator19
            // 
            toolStripSeparator19.Name = "toolStripSeparator19";
            toolStripSeparator19.Size = new System.Drawing.Size(6, 28);
            // 
            // btnWczytaj
            // 
            btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnWczytXML, btnWczytPoprzeRok, btnPobierzZInt });
            btnWczytaj.Image = (System.Drawing.Image)resources.GetObject("btnWczytaj.Image");
            btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWczytaj.Name = "btnWczytaj";
            btnWczytaj.Size = new System.Drawing.Size(29, 25);
            btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            btnWczytXML.Name = "btnWczytXML";
            btnWczytXML.Size = new System.Drawing.Size(223, 26);
            btnWczytXML.Text = "z XML";
            btnWczytXML.Click += btnWczytXML_Click;
            // 
            // btnWczytPoprzeRok
            // 
            btnWczytPoprzeRok.Name = "btnWczytPoprzeRok";
            btnWczytPoprzeRok.Size = new System.Drawing.Size(223, 26);
            btnWczytPoprzeRok.Text = "z poprzedniego roku";
            btnWczytPoprzeRok.Click += btnWczytPoprzeRok_Click;
            // 
            // btnPobierzZInt
            // 
            btnPobierzZInt.Image = (System.Drawing.Image)resources.GetObject("btnPobierzZInt.Image");
            btnPobierzZInt.Name = "btnPobierzZInt";
            btnPobierzZInt.Size = new System.Drawing.Size(223, 26);
            btnPobierzZInt.Text = "pobierz z internetu";
            btnPobierzZInt.Click += btnPobierzZInt_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(6, 28);
            // 
            // btnClose1
            // 
            btnClose1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClose1.Image = (System.Drawing.Image)resources.GetObject("btnClose1.Image");
            btnClose1.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose1.Name = "btnClose1";
            btnClose1.Size = new System.Drawing.Size(23, 25);
            btnClose1.Text = "Zamknij okno";
            btnClose1.Click += btnExit1_Click;
            // 
            // SK
            // 
            SK.Controls.Add(dgMain2);
            SK.Controls.Add(bindingNavi2);
            SK.Controls.Add(panTop1);
            SK.Location = new System.Drawing.Point(4, 25);
            SK.Name = "SK";
            SK.Padding = new System.Windows.Forms.Padding(3);
            SK.Size = new System.Drawing.Size(939, 341);
            SK.TabIndex = 4;
            SK.Text = "Algorytm - SUMA KONT";
            SK.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            dgMain2.AllowUserToAddRows = false;
            dgMain2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle82.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle82;
            dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcZnak2, dgcKonto2, dgcTyp2, dgcWarunek2, dgcDot2 });
            dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain2.Location = new System.Drawing.Point(3, 59);
            dgMain2.Margin = new System.Windows.Forms.Padding(4);
            dgMain2.Name = "dgMain2";
            dgMain2.ReadOnly = true;
            dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain2.Size = new System.Drawing.Size(933, 279);
            dgMain2.TabIndex = 17;
            // 
            // dgcZnak2
            // 
            dgcZnak2.DataPropertyName = "Znak";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcZnak2.DefaultCellStyle = dataGridViewCellStyle83;
            dgcZnak2.Frozen = true;
            dgcZnak2.HeaderText = "Znak";
            dgcZnak2.Name = "dgcZnak2";
            dgcZnak2.ReadOnly = true;
            dgcZnak2.Width = 50;
            // 
            // dgcKonto2
            // 
            dgcKonto2.DataPropertyName = "Konto";
            dgcKonto2.HeaderText = "Konto";
            dgcKonto2.Name = "dgcKonto2";
            dgcKonto2.ReadOnly = true;
            dgcKonto2.Width = 300;
            // 
            // dgcTyp2
            // 
            dgcTyp2.DataPropertyName = "Typ";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle84.NullValue = null;
            dgcTyp2.DefaultCellStyle = dataGridViewCellStyle84;
            dgcTyp2.HeaderText = "Typ";
            dgcTyp2.Name = "dgcTyp2";
            dgcTyp2.ReadOnly = true;
            dgcTyp2.Width = 130;
            // 
            // dgcWarunek2
            // 
            dgcWarunek2.DataPropertyName = "Warunek";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle85.NullValue = null;
            dgcWarunek2.DefaultCellStyle = dataGridViewCellStyle85;
            dgcWarunek2.HeaderText = "Warunek";
            dgcWarunek2.Name = "dgcWarunek2";
            dgcWarunek2.ReadOnly = true;
            dgcWarunek2.Width = 80;
            // 
            // dgcDot2
            // 
            dgcDot2.DataPropertyName = "Dot";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcDot2.DefaultCellStyle = dataGridViewCellStyle86;
            dgcDot2.HeaderText = "Dotyczy";
            dgcDot2.Name = "dgcDot2";
            dgcDot2.ReadOnly = true;
            // 
            // bindingNavi2
            // 
            bindingNavi2.AddNewItem = null;
            bindingNavi2.CountItem = toolStripLabel1;
            bindingNavi2.DeleteItem = null;
            bindingNavi2.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton2, toolStripSeparator4, toolStripButton3, toolStripTextBox1, toolStripLabel1, toolStripSeparator5, toolStripButton4, toolStripButton5, toolStripSeparator6, btnAdd2, btnEdit2, btnDelete2, toolStripSeparator8, tbtnExportTpCSV2, btnRefresh2, btnClose2 });
            bindingNavi2.Location = new System.Drawing.Point(3, 34);
            bindingNavi2.MoveFirstItem = toolStripButton2;
            bindingNavi2.MoveLastItem = toolStripButton5;
            bindingNavi2.MoveNextItem = toolStripButton4;
            bindingNavi2.MovePreviousItem = toolStripButton3;
            bindingNavi2.Name = "bindingNavi2";
            bindingNavi2.PositionItem = toolStripTextBox1;
            bindingNavi2.Size = new System.Drawing.Size(933, 25);
            bindingNavi2.TabIndex = 16;
            bindingNavi2.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            toolStripLabel1.Text = "z {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(73, 25);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new System.Drawing.Size(23, 22);
            toolStripButton4.Text = "Następny rekord";
            toolStripButton4.ToolTipText = "Następny rekord";
            // 
            // toolStripButton5
            // 
            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.RightToLeftAutoMirrorImage = true;
            toolStripButton5.Size = new System.Drawing.Size(23, 22);
            toolStripButton5.Text = "Ostatni rekord";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd2
            // 
            btnAdd2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd2.Image = (System.Drawing.Image)resources.GetObject("btnAdd2.Image");
            btnAdd2.Name = "btnAdd2";
            btnAdd2.RightToLeftAutoMirrorImage = true;
            btnAdd2.Size = new System.Drawing.Size(23, 22);
            btnAdd2.Text = "Dodaj nowy";
            btnAdd2.ToolTipText = "Dodaj nowy";
            btnAdd2.Click += btnAdd2_Click;
            // 
            // btnEdit2
            // 
            btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit2.Image = (System.Drawing.Image)resources.GetObject("btnEdit2.Image");
            btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit2.Name = "btnEdit2";
            btnEdit2.Size = new System.Drawing.Size(23, 22);
            btnEdit2.Text = "Edycja pozycji";
            btnEdit2.Click += btnEdit2_Click;
            // 
            // btnDelete2
            // 
            btnDelete2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete2.Image = (System.Drawing.Image)resources.GetObject("btnDelete2.Image");
            btnDelete2.Name = "btnDelete2";
            btnDelete2.RightToLeftAutoMirrorImage = true;
            btnDelete2.Size = new System.Drawing.Size(23, 22);
            btnDelete2.Text = "Usuń";
            btnDelete2.Click += btnDelete2_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnExportTpCSV2
            // 
            tbtnExportTpCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbtnExportTpCSV2.Image = (System.Drawing.Image)resources.GetObject("tbtnExportTpCSV2.Image");
            tbtnExportTpCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnExportTpCSV2.Name = "tbtnExportTpCSV2";
            tbtnExportTpCSV2.Size = new System.Drawing.Size(23, 22);
            tbtnExportTpCSV2.Text = "Eksportuj dane do CSV";
            tbtnExportTpCSV2.Click += btnExportToCSV2_Click;
            // 
            // btnRefresh2
            // 
            btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh2.Image = (System.Drawing.Image)resources.GetObject("btnRefresh2.Image");
            btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh2.Name = "btnRefresh2";
            btnRefresh2.Size = new System.Drawing.Size(23, 22);
            btnRefresh2.Text = "Odśwież";
            btnRefresh2.ToolTipText = "F6 - Odśwież";
            btnRefresh2.Click += btnRefresh2_Click;
            // 
            // btnClose2
            // 
            btnClose2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClose2.Image = (System.Drawing.Image)resources.GetObject("btnClose2.Image");
            btnClose2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose2.Name = "btnClose2";
            btnClose2.Size = new System.Drawing.Size(23, 22);
            btnClose2.Text = "Zamknij okno";
            btnClose2.Click += btnExit1_Click;
            // 
            // panTop1
            // 
            panTop1.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop1.Controls.Add(lblOpis2);
            panTop1.Dock = System.Windows.Forms.DockStyle.Top;
            panTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panTop1.Location = new System.Drawing.Point(3, 3);
            panTop1.Margin = new System.Windows.Forms.Padding(4);
            panTop1.Name = "panTop1";
            panTop1.Size = new System.Drawing.Size(933, 31);
            panTop1.TabIndex = 18;
            // 
            // lblOpis2
            // 
            lblOpis2.AutoSize = true;
            lblOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblOpis2.Location = new System.Drawing.Point(4, 4);
            lblOpis2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis2.Name = "lblOpis2";
            lblOpis2.Size = new System.Drawing.Size(98, 17);
            lblOpis2.TabIndex = 4;
            lblOpis2.Text = "Opis bilansu";
            // 
            // SW
            // 
            SW.Controls.Add(dgMain3);
            SW.Controls.Add(bindingNavi3);
            SW.Controls.Add(panel1);
            SW.Location = new System.Drawing.Point(4, 25);
            SW.Name = "SW";
            SW.Padding = new System.Windows.Forms.Padding(3);
            SW.Size = new System.Drawing.Size(939, 341);
            SW.TabIndex = 5;
            SW.Text = "Algorytm - SUMA WIERSZY";
            SW.UseVisualStyleBackColor = true;
            // 
            // dgMain3
            // 
            dgMain3.AllowUserToAddRows = false;
            dgMain3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle87.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle87;
            dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcZnak3, dgcWiersz3 });
            dgMain3.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain3.Location = new System.Drawing.Point(3, 59);
            dgMain3.Margin = new System.Windows.Forms.Padding(4);
            dgMain3.Name = "dgMain3";
            dgMain3.ReadOnly = true;
            dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain3.Size = new System.Drawing.Size(933, 279);
            dgMain3.TabIndex = 17;
            // 
            // dgcZnak3
            // 
            dgcZnak3.DataPropertyName = "Znak";
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcZnak3.DefaultCellStyle = dataGridViewCellStyle88;
            dgcZnak3.Frozen = true;
            dgcZnak3.HeaderText = "Znak";
            dgcZnak3.Name = "dgcZnak3";
            dgcZnak3.ReadOnly = true;
            dgcZnak3.Width = 50;
            // 
            // dgcWiersz3
            // 
            dgcWiersz3.DataPropertyName = "Wiersz";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcWiersz3.DefaultCellStyle = dataGridViewCellStyle89;
            dgcWiersz3.HeaderText = "Lp wiersza";
            dgcWiersz3.Name = "dgcWiersz3";
            dgcWiersz3.ReadOnly = true;
            dgcWiersz3.Width = 150;
            // 
            // bindingNavi3
            // 
            bindingNavi3.AddNewItem = null;
            bindingNavi3.CountItem = toolStripLabel2;
            bindingNavi3.DeleteItem = null;
            bindingNavi3.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton12, toolStripSeparator10, toolStripButton13, toolStripTextBox2, toolStripLabel2, toolStripSeparator11, toolStripButton14, toolStripButton15, toolStripSeparator12, btnAdd3, btnEdit3, btnDelete3, toolStripSeparator14, btnExportToCSV3, btnRefresh3, btnClose3 });
            bindingNavi3.Location = new System.Drawing.Point(3, 34);
            bindingNavi3.MoveFirstItem = toolStripButton12;
            bindingNavi3.MoveLastItem = toolStripButton15;
            bindingNavi3.MoveNextItem = toolStripButton14;
            bindingNavi3.MovePreviousItem = toolStripButton13;
            bindingNavi3.Name = "bindingNavi3";
            bindingNavi3.PositionItem = toolStripTextBox2;
            bindingNavi3.Size = new System.Drawing.Size(933, 25);
            bindingNavi3.TabIndex = 16;
            bindingNavi3.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(35, 22);
            toolStripLabel2.Text = "z {0}";
            toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton12
            // 
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = (System.Drawing.Image)resources.GetObject("toolStripButton12.Image");
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.RightToLeftAutoMirrorImage = true;
            toolStripButton12.Size = new System.Drawing.Size(23, 22);
            toolStripButton12.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = (System.Drawing.Image)resources.GetObject("toolStripButton13.Image");
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.RightToLeftAutoMirrorImage = true;
            toolStripButton13.Size = new System.Drawing.Size(23, 22);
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
            toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = (System.Drawing.Image)resources.GetObject("toolStripButton14.Image");
            toolStripButton14.Name = "toolStripButton14";
            toolStripButton14.RightToLeftAutoMirrorImage = true;
            toolStripButton14.Size = new System.Drawing.Size(23, 22);
            toolStripButton14.Text = "Następny rekord";
            toolStripButton14.ToolTipText = "Następny rekord";
            // 
            // toolStripButton15
            // 
            toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton15.Image = (System.Drawing.Image)resources.GetObject("toolStripButton15.Image");
            toolStripButton15.Name = "toolStripButton15";
            toolStripButton15.RightToLeftAutoMirrorImage = true;
            toolStripButton15.Size = new System.Drawing.Size(23, 22);
            toolStripButton15.Text = "Ostatni rekord";
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd3
            // 
            btnAdd3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd3.Image = (System.Drawing.Image)resources.GetObject("btnAdd3.Image");
            btnAdd3.Name = "btnAdd3";
            btnAdd3.RightToLeftAutoMirrorImage = true;
            btnAdd3.Size = new System.Drawing.Size(23, 22);
            btnAdd3.Text = "Dodaj nowy";
            btnAdd3.ToolTipText = "Dodaj nowy";
            btnAdd3.Click += btnAdd3_Click;
            // 
            // btnEdit3
            // 
            btnEdit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit3.Image = (System.Drawing.Image)resources.GetObject("btnEdit3.Image");
            btnEdit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit3.Name = "btnEdit3";
            btnEdit3.Size = new System.Drawing.Size(23, 22);
            btnEdit3.Text = "Edycja pozycji";
            btnEdit3.Click += btnEdit3_Click;
            // 
            // btnDelete3
            // 
            btnDelete3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete3.Image = (System.Drawing.Image)resources.GetObject("btnDelete3.Image");
            btnDelete3.Name = "btnDelete3";
            btnDelete3.RightToLeftAutoMirrorImage = true;
            btnDelete3.Size = new System.Drawing.Size(23, 22);
            btnDelete3.Text = "Usuń";
            btnDelete3.Click += btnDelete3_Click;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV3
            // 
            btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV3.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV3.Image");
            btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV3.Name = "btnExportToCSV3";
            btnExportToCSV3.Size = new System.Drawing.Size(23, 22);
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
            btnRefresh3.Size = new System.Drawing.Size(23, 22);
            btnRefresh3.Text = "Odśwież";
            btnRefresh3.ToolTipText = "F6 - Odśwież";
            btnRefresh3.Click += btnRefresh3_Click;
            // 
            // btnClose3
            // 
            btnClose3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClose3.Image = (System.Drawing.Image)resources.GetObject("btnClose3.Image");
            btnClose3.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose3.Name = "btnClose3";
            btnClose3.Size = new System.Drawing.Size(23, 22);
            btnClose3.Text = "Zamknij okno";
            btnClose3.Click += btnExit1_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(lblOpis3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(933, 31);
            panel1.TabIndex = 19;
            // 
            // lblOpis3
            // 
            lblOpis3.AutoSize = true;
            lblOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblOpis3.Location = new System.Drawing.Point(4, 4);
            lblOpis3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis3.Name = "lblOpis3";
            lblOpis3.Size = new System.Drawing.Size(98, 17);
            lblOpis3.TabIndex = 4;
            lblOpis3.Text = "Opis bilansu";
            // 
            // SZ
            // 
            SZ.Controls.Add(dgMain4);
            SZ.Controls.Add(bindingNavi4);
            SZ.Controls.Add(panel2);
            SZ.Location = new System.Drawing.Point(4, 25);
            SZ.Name = "SZ";
            SZ.Padding = new System.Windows.Forms.Padding(3);
            SZ.Size = new System.Drawing.Size(939, 341);
            SZ.TabIndex = 6;
            SZ.Text = "Algorytm - SUMA POZYCJI INNYCH  ZESTAWIEŃ";
            SZ.UseVisualStyleBackColor = true;
            // 
            // dgMain4
            // 
            dgMain4.AllowUserToAddRows = false;
            dgMain4.AllowUserToDeleteRows = false;
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle90;
            dgMain4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcZnak4, dgcZestawienie4, dgcWiersz4, dgcKolumna4, dgcOkres4 });
            dgMain4.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain4.Location = new System.Drawing.Point(3, 59);
            dgMain4.Margin = new System.Windows.Forms.Padding(4);
            dgMain4.Name = "dgMain4";
            dgMain4.ReadOnly = true;
            dgMain4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain4.Size = new System.Drawing.Size(933, 279);
            dgMain4.TabIndex = 18;
            // 
            // dgcZnak4
            // 
            dgcZnak4.DataPropertyName = "Znak";
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcZnak4.DefaultCellStyle = dataGridViewCellStyle91;
            dgcZnak4.Frozen = true;
            dgcZnak4.HeaderText = "Znak";
            dgcZnak4.Name = "dgcZnak4";
            dgcZnak4.ReadOnly = true;
            dgcZnak4.Width = 50;
            // 
            // dgcZestawienie4
            // 
            dgcZestawienie4.DataPropertyName = "Zestawienie";
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcZestawienie4.DefaultCellStyle = dataGridViewCellStyle92;
            dgcZestawienie4.HeaderText = "Zestawienie";
            dgcZestawienie4.Name = "dgcZestawienie4";
            dgcZestawienie4.ReadOnly = true;
            dgcZestawienie4.Width = 120;
            // 
            // dgcWiersz4
            // 
            dgcWiersz4.DataPropertyName = "Wiersz";
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle93.NullValue = null;
            dgcWiersz4.DefaultCellStyle = dataGridViewCellStyle93;
            dgcWiersz4.HeaderText = "Wiersz";
            dgcWiersz4.Name = "dgcWiersz4";
            dgcWiersz4.ReadOnly = true;
            // 
            // dgcKolumna4
            // 
            dgcKolumna4.DataPropertyName = "Kolumna";
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle94.NullValue = null;
            dgcKolumna4.DefaultCellStyle = dataGridViewCellStyle94;
            dgcKolumna4.HeaderText = "Kolumna";
            dgcKolumna4.Name = "dgcKolumna4";
            dgcKolumna4.ReadOnly = true;
            // 
            // dgcOkres4
            // 
            dgcOkres4.DataPropertyName = "Okres";
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcOkres4.DefaultCellStyle = dataGridViewCellStyle95;
            dgcOkres4.HeaderText = "Okres";
            dgcOkres4.Name = "dgcOkres4";
            dgcOkres4.ReadOnly = true;
            // 
            // bindingNavi4
            // 
            bindingNavi4.AddNewItem = null;
            bindingNavi4.CountItem = toolStripLabel3;
            bindingNavi4.DeleteItem = null;
            bindingNavi4.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton7, toolStripSeparator16, toolStripButton8, toolStripTextBox3, toolStripLabel3, toolStripSeparator17, toolStripButton10, toolStripButton11, toolStripSeparator18, btnAdd4, btnEdit4, btnDelete4, toolStripSeparator20, btnExportToCSV4, btnRefresh4, btnClose4 });
            bindingNavi4.Location = new System.Drawing.Point(3, 34);
            bindingNavi4.MoveFirstItem = toolStripButton7;
            bindingNavi4.MoveLastItem = toolStripButton11;
            bindingNavi4.MoveNextItem = toolStripButton10;
            bindingNavi4.MovePreviousItem = toolStripButton8;
            bindingNavi4.Name = "bindingNavi4";
            bindingNavi4.PositionItem = toolStripTextBox3;
            bindingNavi4.Size = new System.Drawing.Size(933, 25);
            bindingNavi4.TabIndex = 16;
            bindingNavi4.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(35, 22);
            toolStripLabel3.Text = "z {0}";
            toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton7
            // 
            toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton7.Image = (System.Drawing.Image)resources.GetObject("toolStripButton7.Image");
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.RightToLeftAutoMirrorImage = true;
            toolStripButton7.Size = new System.Drawing.Size(23, 22);
            toolStripButton7.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton8.Image = (System.Drawing.Image)resources.GetObject("toolStripButton8.Image");
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.RightToLeftAutoMirrorImage = true;
            toolStripButton8.Size = new System.Drawing.Size(23, 22);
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
            toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton10.Image = (System.Drawing.Image)resources.GetObject("toolStripButton10.Image");
            toolStripButton10.Name = "toolStripButton10";
            toolStripButton10.RightToLeftAutoMirrorImage = true;
            toolStripButton10.Size = new System.Drawing.Size(23, 22);
            toolStripButton10.Text = "Następny rekord";
            toolStripButton10.ToolTipText = "Następny rekord";
            // 
            // toolStripButton11
            // 
            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = (System.Drawing.Image)resources.GetObject("toolStripButton11.Image");
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.RightToLeftAutoMirrorImage = true;
            toolStripButton11.Size = new System.Drawing.Size(23, 22);
            toolStripButton11.Text = "Ostatni rekord";
            // 
            // toolStripSeparator18
            // 
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd4
            // 
            btnAdd4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd4.Image = (System.Drawing.Image)resources.GetObject("btnAdd4.Image");
            btnAdd4.Name = "btnAdd4";
            btnAdd4.RightToLeftAutoMirrorImage = true;
            btnAdd4.Size = new System.Drawing.Size(23, 22);
            btnAdd4.Text = "Dodaj nowy";
            btnAdd4.ToolTipText = "Dodaj nowy";
            btnAdd4.Click += btnAdd4_Click;
            // 
            // btnEdit4
            // 
            btnEdit4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit4.Image = (System.Drawing.Image)resources.GetObject("btnEdit4.Image");
            btnEdit4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit4.Name = "btnEdit4";
            btnEdit4.Size = new System.Drawing.Size(23, 22);
            btnEdit4.Text = "Edycja pozycji";
            btnEdit4.Click += btnEdit4_Click;
            // 
            // btnDelete4
            // 
            btnDelete4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete4.Image = (System.Drawing.Image)resources.GetObject("btnDelete4.Image");
            btnDelete4.Name = "btnDelete4";
            btnDelete4.RightToLeftAutoMirrorImage = true;
            btnDelete4.Size = new System.Drawing.Size(23, 22);
            btnDelete4.Text = "Usuń";
            btnDelete4.Click += btnDelete4_Click;
            // 
            // toolStripSeparator20
            // 
            toolStripSeparator20.Name = "toolStripSeparator20";
            toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV4
            // 
            btnExportToCSV4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV4.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV4.Image");
            btnExportToCSV4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV4.Name = "btnExportToCSV4";
            btnExportToCSV4.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV4.Text = "Eksportuj dane do CSV";
            btnExportToCSV4.Click += btnExportToCSV4_Click;
            // 
            // btnRefresh4
            // 
            btnRefresh4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh4.Image = (System.Drawing.Image)resources.GetObject("btnRefresh4.Image");
            btnRefresh4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh4.Name = "btnRefresh4";
            btnRefresh4.Size = new System.Drawing.Size(23, 22);
            btnRefresh4.Text = "Odśwież";
            btnRefresh4.ToolTipText = "F6 - Odśwież";
            btnRefresh4.Click += btnRefresh4_Click;
            // 
            // btnClose4
            // 
            btnClose4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClose4.Image = (System.Drawing.Image)resources.GetObject("btnClose4.Image");
            btnClose4.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose4.Name = "btnClose4";
            btnClose4.Size = new System.Drawing.Size(23, 22);
            btnClose4.Text = "Zamknij okno";
            btnClose4.Click += btnExit1_Click;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(lblOpis4);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(933, 31);
            panel2.TabIndex = 19;
            // 
            // lblOpis4
            // 
            lblOpis4.AutoSize = true;
            lblOpis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblOpis4.Location = new System.Drawing.Point(4, 4);
            lblOpis4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblOpis4.Name = "lblOpis4";
            lblOpis4.Size = new System.Drawing.Size(98, 17);
            lblOpis4.TabIndex = 4;
            lblOpis4.Text = "Opis bilansu";
            // 
            // SLp
            // 
            SLp.Controls.Add(dgMain5);
            SLp.Controls.Add(bindingNavi5);
            SLp.Controls.Add(panel3);
            SLp.Location = new System.Drawing.Point(4, 25);
            SLp.Name = "SLp";
            SLp.Padding = new System.Windows.Forms.Padding(3);
            SLp.Size = new System.Drawing.Size(939, 341);
            SLp.TabIndex = 7;
            SLp.Text = "LP - poprzednie lata";
            SLp.UseVisualStyleBackColor = true;
            // 
            // dgMain5
            // 
            dgMain5.AllowUserToAddRows = false;
            dgMain5.AllowUserToDeleteRows = false;
            dataGridViewCellStyle96.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain5.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle96;
            dgMain5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp5, dgcLpP5 });
            dgMain5.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain5.Location = new System.Drawing.Point(3, 76);
            dgMain5.Margin = new System.Windows.Forms.Padding(4);
            dgMain5.Name = "dgMain5";
            dgMain5.ReadOnly = true;
            dgMain5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain5.Size = new System.Drawing.Size(933, 262);
            dgMain5.TabIndex = 18;
            // 
            // dgcLp5
            // 
            dgcLp5.DataPropertyName = "Lp";
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp5.DefaultCellStyle = dataGridViewCellStyle97;
            dgcLp5.Frozen = true;
            dgcLp5.HeaderText = "Lp";
            dgcLp5.Name = "dgcLp5";
            dgcLp5.ReadOnly = true;
            dgcLp5.Width = 150;
            // 
            // dgcLpP5
            // 
            dgcLpP5.DataPropertyName = "LpP";
            dgcLpP5.HeaderText = "LpP";
            dgcLpP5.Name = "dgcLpP5";
            dgcLpP5.ReadOnly = true;
            dgcLpP5.Width = 150;
            // 
            // bindingNavi5
            // 
            bindingNavi5.AddNewItem = null;
            bindingNavi5.CountItem = toolStripLabel4;
            bindingNavi5.DeleteItem = null;
            bindingNavi5.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton23, toolStripSeparator22, toolStripButton24, toolStripTextBox4, toolStripLabel4, toolStripSeparator23, toolStripButton25, toolStripButton26, toolStripSeparator24, btnAdd5, btnEdit5, btnDelete5, btnRefresh5, toolStripSeparator26, btnExportToCSV5, btnClose5, toolStripSeparator2, WstawLp5, toolStripSeparator9, ZerujLp5, toolStripSeparator7 });
            bindingNavi5.Location = new System.Drawing.Point(3, 48);
            bindingNavi5.MoveFirstItem = toolStripButton23;
            bindingNavi5.MoveLastItem = toolStripButton26;
            bindingNavi5.MoveNextItem = toolStripButton25;
            bindingNavi5.MovePreviousItem = toolStripButton24;
            bindingNavi5.Name = "bindingNavi5";
            bindingNavi5.PositionItem = toolStripTextBox4;
            bindingNavi5.Size = new System.Drawing.Size(933, 28);
            bindingNavi5.TabIndex = 16;
            bindingNavi5.Text = "Nawigacja";
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new System.Drawing.Size(35, 25);
            toolStripLabel4.Text = "z {0}";
            toolStripLabel4.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton23
            // 
            toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton23.Image = (System.Drawing.Image)resources.GetObject("toolStripButton23.Image");
            toolStripButton23.Name = "toolStripButton23";
            toolStripButton23.RightToLeftAutoMirrorImage = true;
            toolStripButton23.Size = new System.Drawing.Size(23, 25);
            toolStripButton23.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator22
            // 
            toolStripSeparator22.Name = "toolStripSeparator22";
            toolStripSeparator22.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton24
            // 
            toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton24.Image = (System.Drawing.Image)resources.GetObject("toolStripButton24.Image");
            toolStripButton24.Name = "toolStripButton24";
            toolStripButton24.RightToLeftAutoMirrorImage = true;
            toolStripButton24.Size = new System.Drawing.Size(23, 25);
            toolStripButton24.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox4
            // 
            toolStripTextBox4.AccessibleName = "Position";
            toolStripTextBox4.AutoSize = false;
            toolStripTextBox4.Font = new System.Drawing.Font("Segoe UI", 10F);
            toolStripTextBox4.Name = "toolStripTextBox4";
            toolStripTextBox4.Size = new System.Drawing.Size(73, 25);
            toolStripTextBox4.Text = "0";
            toolStripTextBox4.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator23
            // 
            toolStripSeparator23.Name = "toolStripSeparator23";
            toolStripSeparator23.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton25
            // 
            toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton25.Image = (System.Drawing.Image)resources.GetObject("toolStripButton25.Image");
            toolStripButton25.Name = "toolStripButton25";
            toolStripButton25.RightToLeftAutoMirrorImage = true;
            toolStripButton25.Size = new System.Drawing.Size(23, 25);
            toolStripButton25.Text = "Następny rekord";
            toolStripButton25.ToolTipText = "Następny rekord";
            // 
            // toolStripButton26
            // 
            toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton26.Image = (System.Drawing.Image)resources.GetObject("toolStripButton26.Image");
            toolStripButton26.Name = "toolStripButton26";
            toolStripButton26.RightToLeftAutoMirrorImage = true;
            toolStripButton26.Size = new System.Drawing.Size(23, 25);
            toolStripButton26.Text = "Ostatni rekord";
            // 
            // toolStripSeparator24
            // 
            toolStripSeparator24.Name = "toolStripSeparator24";
            toolStripSeparator24.Size = new System.Drawing.Size(6, 28);
            // 
            // btnAdd5
            // 
            btnAdd5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd5.Image = (System.Drawing.Image)resources.GetObject("btnAdd5.Image");
            btnAdd5.Name = "btnAdd5";
            btnAdd5.RightToLeftAutoMirrorImage = true;
            btnAdd5.Size = new System.Drawing.Size(23, 25);
            btnAdd5.Text = "Dodaj nowy";
            btnAdd5.ToolTipText = "Dodaj nowy";
            btnAdd5.Click += btnAdd5_Click;
            // 
            // btnEdit5
            // 
            btnEdit5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit5.Image = (System.Drawing.Image)resources.GetObject("btnEdit5.Image");
            btnEdit5.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit5.Name = "btnEdit5";
            btnEdit5.Size = new System.Drawing.Size(23, 25);
            btnEdit5.Text = "Edycja pozycji";
            btnEdit5.Click += btnEdit5_Click;
            // 
            // btnDelete5
            // 
            btnDelete5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete5.Image = (System.Drawing.Image)resources.GetObject("btnDelete5.Image");
            btnDelete5.Name = "btnDelete5";
            btnDelete5.RightToLeftAutoMirrorImage = true;
            btnDelete5.Size = new System.Drawing.Size(23, 25);
            btnDelete5.Text = "Usuń";
            btnDelete5.Click += btnDelete5_Click;
            // 
            // btnRefresh5
            // 
            btnRefresh5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh5.Image = (System.Drawing.Image)resources.GetObject("btnRefresh5.Image");
            btnRefresh5.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh5.Name = "btnRefresh5";
            btnRefresh5.Size = new System.Drawing.Size(23, 25);
            btnRefresh5.Text = "Odśwież";
            btnRefresh5.ToolTipText = "F6 - Odśwież";
            btnRefresh5.Click += btnRefresh5_Click;
            // 
            // toolStripSeparator26
            // 
            toolStripSeparator26.Name = "toolStripSeparator26";
            toolStripSeparator26.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV5
            // 
            btnExportToCSV5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV5.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV5.Image");
            btnExportToCSV5.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV5.Name = "btnExportToCSV5";
            btnExportToCSV5.Size = new System.Drawing.Size(23, 25);
            btnExportToCSV5.Text = "Eksportuj dane do CSV";
            btnExportToCSV5.Click += btnExportToCSV5_Click;
            // 
            // btnClose5
            // 
            btnClose5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClose5.Image = (System.Drawing.Image)resources.GetObject("btnClose5.Image");
            btnClose5.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose5.Name = "btnClose5";
            btnClose5.Size = new System.Drawing.Size(23, 25);
            btnClose5.Text = "Zamknij okno";
            btnClose5.Click += btnExit1_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // WstawLp5
            // 
            WstawLp5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            WstawLp5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            WstawLp5.Image = (System.Drawing.Image)resources.GetObject("WstawLp5.Image");
            WstawLp5.ImageTransparentColor = System.Drawing.Color.Magenta;
            WstawLp5.Name = "WstawLp5";
            WstawLp5.Size = new System.Drawing.Size(152, 25);
            WstawLp5.Text = "Wstaw wszystkie Lp";
            WstawLp5.ToolTipText = "Wstaw wszystkie Lp";
            WstawLp5.Click += WstawLp5_Click;
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // ZerujLp5
            // 
            ZerujLp5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            ZerujLp5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ZerujLp5.Image = (System.Drawing.Image)resources.GetObject("ZerujLp5.Image");
            ZerujLp5.ImageTransparentColor = System.Drawing.Color.Magenta;
            ZerujLp5.Name = "ZerujLp5";
            ZerujLp5.Size = new System.Drawing.Size(141, 25);
            ZerujLp5.Text = "Usuń wszystkie Lp";
            ZerujLp5.ToolTipText = "Usuń wszystkie Lp";
            ZerujLp5.Click += ZerujLp5_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            panel3.Controls.Add(cbOkrP);
            panel3.Controls.Add(label1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            panel3.Location = new System.Drawing.Point(3, 3);
            panel3.Margin = new System.Windows.Forms.Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(933, 45);
            panel3.TabIndex = 19;
            // 
            // cbOkrP
            // 
            cbOkrP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkrP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkrP.DisplayMemberColList = new string[0];
            cbOkrP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOkrP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkrP.FocusedForeColor = System.Drawing.Color.Black;
            cbOkrP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbOkrP.FormattingEnabled = true;
            cbOkrP.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
            cbOkrP.Location = new System.Drawing.Point(185, 9);
            cbOkrP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbOkrP.Name = "cbOkrP";
            cbOkrP.Size = new System.Drawing.Size(289, 24);
            cbOkrP.TabIndex = 7;
            cbOkrP.SelectedValueChanged += cbOkrP_SelectedValueChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label1.Location = new System.Drawing.Point(22, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(157, 17);
            label1.TabIndex = 6;
            label1.Text = "Poprzedni rok obrotowy";
            // 
            // Spr
            // 
            Spr.Controls.Add(lTypSpr);
            Spr.Controls.Add(lblSprawozdanie);
            Spr.Controls.Add(cbOkr);
            Spr.Controls.Add(label7);
            Spr.Controls.Add(cbJedn);
            Spr.Controls.Add(lblMiesiac);
            Spr.Dock = System.Windows.Forms.DockStyle.Top;
            Spr.Location = new System.Drawing.Point(0, 0);
            Spr.Name = "Spr";
            Spr.Size = new System.Drawing.Size(947, 136);
            Spr.TabIndex = 0;
            // 
            // lTypSpr
            // 
            lTypSpr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lTypSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lTypSpr.Location = new System.Drawing.Point(320, 9);
            lTypSpr.Name = "lTypSpr";
            lTypSpr.Size = new System.Drawing.Size(614, 24);
            lTypSpr.TabIndex = 12;
            lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
            lTypSpr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSprawozdanie
            // 
            lblSprawozdanie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblSprawozdanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSprawozdanie.Location = new System.Drawing.Point(133, 41);
            lblSprawozdanie.Name = "lblSprawozdanie";
            lblSprawozdanie.Size = new System.Drawing.Size(801, 27);
            lblSprawozdanie.TabIndex = 6;
            lblSprawozdanie.Text = "BILANS";
            lblSprawozdanie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOkr
            // 
            cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkr.DisplayMemberColList = new string[0];
            cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbOkr.FormattingEnabled = true;
            cbOkr.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
            cbOkr.Location = new System.Drawing.Point(133, 104);
            cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbOkr.Name = "cbOkr";
            cbOkr.Size = new System.Drawing.Size(289, 24);
            cbOkr.TabIndex = 5;
            cbOkr.SelectedValueChanged += cbOkr_SelectedValueChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label7.Location = new System.Drawing.Point(28, 110);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 17);
            label7.TabIndex = 4;
            label7.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbJedn.DisplayMemberColList = new string[0];
            cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cbJedn.FormattingEnabled = true;
            cbJedn.Location = new System.Drawing.Point(133, 72);
            cbJedn.Margin = new System.Windows.Forms.Padding(4);
            cbJedn.MaxDropDownItems = 20;
            cbJedn.MaxLength = 3;
            cbJedn.Name = "cbJedn";
            cbJedn.Size = new System.Drawing.Size(622, 24);
            cbJedn.TabIndex = 1;
            cbJedn.SelectedIndexChanged += cbJedn_SelectedIndexChanged;
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblMiesiac.Location = new System.Drawing.Point(28, 79);
            lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new System.Drawing.Size(73, 17);
            lblMiesiac.TabIndex = 0;
            lblMiesiac.Text = "Jednostka";
            // 
            // dgcLp1
            // 
            dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp1.DefaultCellStyle = dataGridViewCellStyle98;
            dgcLp1.Frozen = true;
            dgcLp1.HeaderText = "Lp";
            dgcLp1.Name = "dgcLp1";
            dgcLp1.ReadOnly = true;
            dgcLp1.Width = 40;
            // 
            // dgcLp11
            // 
            dgcLp11.DataPropertyName = "Lp1";
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp11.DefaultCellStyle = dataGridViewCellStyle99;
            dgcLp11.HeaderText = "Lp PU";
            dgcLp11.Name = "dgcLp11";
            dgcLp11.ReadOnly = true;
            dgcLp11.Width = 60;
            // 
            // dgcNazwa1
            // 
            dgcNazwa1.DataPropertyName = "Nazwa";
            dgcNazwa1.HeaderText = "Nazwa";
            dgcNazwa1.Name = "dgcNazwa1";
            dgcNazwa1.ReadOnly = true;
            dgcNazwa1.Width = 500;
            // 
            // dgcWart1
            // 
            dgcWart1.DataPropertyName = "Wart";
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle100.NullValue = null;
            dgcWart1.DefaultCellStyle = dataGridViewCellStyle100;
            dgcWart1.HeaderText = "Wartość";
            dgcWart1.Name = "dgcWart1";
            dgcWart1.ReadOnly = true;
            // 
            // dgcAlgorytm1
            // 
            dgcAlgorytm1.DataPropertyName = "Algorytm";
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcAlgorytm1.DefaultCellStyle = dataGridViewCellStyle101;
            dgcAlgorytm1.HeaderText = "Algorytm";
            dgcAlgorytm1.Name = "dgcAlgorytm1";
            dgcAlgorytm1.ReadOnly = true;
            dgcAlgorytm1.Width = 500;
            // 
            // F_SprawozdaniaXML_Konstr
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(947, 506);
            Controls.Add(SF);
            Controls.Add(Spr);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "F_SprawozdaniaXML_Konstr";
            Text = "Konstrukcja sprawozdania finansowego";
            FormClosed += F_SprawozdaniaXML_Konstr_FormClosed;
            Load += F_SprawozdaniaXML_Konstr_Load;
            Shown += F_SprawozdaniaXML_Konstr_Shown;
            KeyDown += F_SprawozdaniaXML_Konstr_KeyDown;
            SF.ResumeLayout(false);
            S1.ResumeLayout(false);
            S1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi1)).EndInit();
            bindingNavi1.ResumeLayout(false);
            bindingNavi1.PerformLayout();
            SK.ResumeLayout(false);
            SK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi2)).EndInit();
            bindingNavi2.ResumeLayout(false);
            bindingNavi2.PerformLayout();
            panTop1.ResumeLayout(false);
            panTop1.PerformLayout();
            SW.ResumeLayout(false);
            SW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi3)).EndInit();
            bindingNavi3.ResumeLayout(false);
            bindingNavi3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            SZ.ResumeLayout(false);
            SZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi4)).EndInit();
            bindingNavi4.ResumeLayout(false);
            bindingNavi4.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            SLp.ResumeLayout(false);
            SLp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi5)).EndInit();
            bindingNavi5.ResumeLayout(false);
            bindingNavi5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            Spr.ResumeLayout(false);
            Spr.PerformLayout();
            ResumeLayout(false);
        }
    }
}
