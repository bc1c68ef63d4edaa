namespace GARRILIA
{
    partial class F_PrzegladanieEksportu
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

        private System.Windows.Forms.DataGridViewTextBoxColumn Kolumna(string pole, string naglowek, int szerokosc, string format = null)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c.DataPropertyName = pole;
            c.HeaderText = naglowek;
            c.Name = "dgc" + pole;
            c.ReadOnly = true;
            c.Width = szerokosc;
            if (format != null) c.DefaultCellStyle.Format = format;
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.btnNowy = new System.Windows.Forms.ToolStripButton();
            this.btnWczytajXML = new System.Windows.Forms.ToolStripButton();
            this.btnPodmienXML = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdytujV7 = new System.Windows.Forms.ToolStripButton();
            this.btnScalV7 = new System.Windows.Forms.ToolStripButton();
            this.btnAlgorytmV7 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAlgorytmNowy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlgorytmPopraw = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDrukuj = new System.Windows.Forms.ToolStripButton();
            this.btnDrukujUPO = new System.Windows.Forms.ToolStripButton();
            this.btnWyslij = new System.Windows.Forms.ToolStripButton();
            this.btnPobierzUPO = new System.Windows.Forms.ToolStripButton();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.btnWaliduj = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            new System.Windows.Forms.ToolStripSeparator(),
            this.btnNowy,
            this.btnWczytajXML,
            this.btnPodmienXML,
            this.btnDelete,
            this.btnEdytujV7,
            this.btnScalV7,
            this.btnAlgorytmV7,
            new System.Windows.Forms.ToolStripSeparator(),
            this.btnInfo,
            this.btnWaliduj,
            this.btnDrukuj,
            this.btnDrukujUPO,
            this.btnWyslij,
            this.btnPobierzUPO,
            new System.Windows.Forms.ToolStripSeparator(),
            this.btnFilter,
            this.btnExportToCSV,
            new System.Windows.Forms.ToolStripSeparator(),
            this.btnExit,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1184, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.Text = "|<";
            this.bindingNaviMoveFirst.ToolTipText = "Pierwszy rekord";
            this.bindingNaviMovePrevious.Text = "<";
            this.bindingNaviMovePrevious.ToolTipText = "Poprzedni rekord";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.bindingNaviMoveNext.Text = ">";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.Text = ">|";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Ostatni rekord";
            this.btnNowy.Text = "Nowy JPK";
            this.btnNowy.ToolTipText = "Ins - Wygeneruj nowy plik JPK";
            this.btnNowy.Click += new System.EventHandler(this.btnNowy_Click);
            this.btnWczytajXML.Text = "Wczytaj XML";
            this.btnWczytajXML.ToolTipText = "Wczytaj plik XML z dysku";
            this.btnWczytajXML.Click += new System.EventHandler(this.btnWczytajXML_Click);
            this.btnPodmienXML.Text = "Podmień XML";
            this.btnPodmienXML.ToolTipText = "Zastąp plik bieżącej pozycji plikiem XML z dysku";
            this.btnPodmienXML.Click += new System.EventHandler(this.btnPodmienXML_Click);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.ToolTipText = "Usuń pozycję";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnEdytujV7.Text = "Popraw V7";
            this.btnEdytujV7.ToolTipText = "Popraw deklarację i ewidencję JPK_V7";
            this.btnEdytujV7.Click += new System.EventHandler(this.btnEdytujV7_Click);
            this.btnScalV7.Text = "Scal V7";
            this.btnScalV7.ToolTipText = "Scal z innym plikiem JPK_V7";
            this.btnScalV7.Click += new System.EventHandler(this.btnScalV7_Click);
            this.btnAlgorytmV7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAlgorytmNowy,
            this.btnAlgorytmPopraw});
            this.btnAlgorytmV7.Text = "Algorytm V7";
            this.btnAlgorytmV7.ToolTipText = "Algorytm JPK_V7 jednostki, formularza i wersji bieżącej pozycji";
            this.btnAlgorytmNowy.Text = "Nowa pozycja algorytmu";
            this.btnAlgorytmNowy.Click += new System.EventHandler(this.btnAlgorytmNowy_Click);
            this.btnAlgorytmPopraw.Text = "Popraw pozycję algorytmu";
            this.btnAlgorytmPopraw.Click += new System.EventHandler(this.btnAlgorytmPopraw_Click);
            this.btnDrukuj.Text = "Drukuj";
            this.btnDrukuj.ToolTipText = "Wydruk pliku";
            this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
            this.btnDrukujUPO.Text = "Drukuj UPO";
            this.btnDrukujUPO.ToolTipText = "Wydruk UPO pozycji";
            this.btnDrukujUPO.Click += new System.EventHandler(this.btnDrukujUPO_Click);
            this.btnWyslij.Text = "Wyślij";
            this.btnWyslij.ToolTipText = "Wysyłka pozycji na bramkę";
            this.btnWyslij.Click += new System.EventHandler(this.btnWyslij_Click);
            this.btnPobierzUPO.Text = "Pobierz UPO";
            this.btnPobierzUPO.ToolTipText = "Pobranie UPO wysłanej pozycji";
            this.btnPobierzUPO.Click += new System.EventHandler(this.btnPobierzUPO_Click);
            this.btnInfo.Text = "Informacje";
            this.btnInfo.ToolTipText = "Informacje o pliku";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            this.btnWaliduj.Text = "Sprawdź XML";
            this.btnWaliduj.ToolTipText = "Sprawdź plik względem schemy XSD";
            this.btnWaliduj.Click += new System.EventHandler(this.btnWaliduj_Click);
            this.btnFilter.Text = "Filtr";
            this.btnFilter.ToolTipText = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.btnExportToCSV.Text = "CSV";
            this.btnExportToCSV.ToolTipText = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnExit.Text = "Zamknij";
            this.btnExit.ToolTipText = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.MultiSelect = false;
            this.dgMain.RowHeadersWidth = 25;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Kolumna("ID", "ID", 50),
            Kolumna("JK", "JK", 40),
            Kolumna("Typ", "Formularz", 90),
            Kolumna("Wersja", "Wariant", 50),
            Kolumna("Cel", "Cel", 40),
            Kolumna("Okres", "Okres", 150),
            Kolumna("Plik", "Plik", 200),
            Kolumna("DataW", "Data wytworzenia", 120, "yyyy-MM-dd HH:mm"),
            Kolumna("Status", "Status", 50),
            Kolumna("RefID", "Nr referencyjny", 150),
            Kolumna("UPO", "UPO", 100),
            Kolumna("Aktualizacja", "Aktualizacja", 120, "yyyy-MM-dd HH:mm"),
            Kolumna("Uzytkownik", "Użytkownik", 80)});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(1184, 436);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Pliki XML|*.xml";
            this.dlgOpen.Title = "Wskaż plik XML";
            // 
            // F_PrzegladanieEksportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 461);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_PrzegladanieEksportu";
            this.Text = "Przeglądanie eksportu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrzegladanieEksportu_FormClosed);
            this.Load += new System.EventHandler(this.F_PrzegladanieEksportu_Load);
            this.Shown += new System.EventHandler(this.F_PrzegladanieEksportu_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrzegladanieEksportu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton btnNowy;
        private System.Windows.Forms.ToolStripButton btnWczytajXML;
        private System.Windows.Forms.ToolStripButton btnPodmienXML;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnEdytujV7;
        private System.Windows.Forms.ToolStripButton btnScalV7;
        private System.Windows.Forms.ToolStripDropDownButton btnAlgorytmV7;
        private System.Windows.Forms.ToolStripMenuItem btnAlgorytmNowy;
        private System.Windows.Forms.ToolStripMenuItem btnAlgorytmPopraw;
        private System.Windows.Forms.ToolStripButton btnDrukuj;
        private System.Windows.Forms.ToolStripButton btnDrukujUPO;
        private System.Windows.Forms.ToolStripButton btnWyslij;
        private System.Windows.Forms.ToolStripButton btnPobierzUPO;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.Windows.Forms.ToolStripButton btnWaliduj;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
    }
}
