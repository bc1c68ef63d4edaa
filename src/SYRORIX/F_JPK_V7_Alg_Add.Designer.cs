namespace SYRORIX {
    public partial class F_JPK_V7_Alg_Add : System.Windows.Forms.Form {
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private readonly short _JK = -1;
        private readonly string _TypD = "V7";
        private readonly byte _Wersja = 21;
        private bool _Start = true;
    }

    public partial class F_JPK_V7_Alg_Add : System.Windows.Forms.Form {
        private System.Data.DataRowView drv;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private System.Data.DataTable dtGrej;
        private System.Data.DataTable dtTrej;
        private System.Data.DataTable dtNrej;
        private System.Data.DataTable dtSvat;
        private System.Data.DataTable dtGvat;
        private readonly int _ID;
        private bool typJK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JPK_V7_Alg_Add));
            this.panOE = new System.Windows.Forms.Panel();
            this.panGrupyVAT = new System.Windows.Forms.Panel();
            this.tbGrupyVAT = new norneVia.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.cbGrupyVAT = new norneVia.gnComboBoxCtrl();
            this.panStawkiVAT = new System.Windows.Forms.Panel();
            this.tbStawkiVAT = new norneVia.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbStawkiVAT = new norneVia.gnComboBoxCtrl();
            this.panNumeryRejestrow = new System.Windows.Forms.Panel();
            this.tbRejestry = new norneVia.gnTextBoxCtrl();
            this.lblNumeryRejestrow = new System.Windows.Forms.Label();
            this.cbRejestry = new norneVia.gnComboBoxCtrl();
            this.panTypyRejestrow = new System.Windows.Forms.Panel();
            this.tbTypyRej = new norneVia.gnTextBoxCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.cbTypyRej = new norneVia.gnComboBoxCtrl();
            this.panGrupyRej = new System.Windows.Forms.Panel();
            this.tbGrupyRej = new norneVia.gnTextBoxCtrl();
            this.cbGrupyRej = new norneVia.gnComboBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPozycjeDoWyboru = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.x2 = new System.Windows.Forms.RadioButton();
            this.x1 = new System.Windows.Forms.RadioButton();
            this.tbNazwa = new norneVia.gnTextBoxCtrl();
            this.label15 = new System.Windows.Forms.Label();
            this.tbV = new norneVia.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.tbK = new norneVia.gnTextBoxCtrl();
            this.label18 = new System.Windows.Forms.Label();
            this.tbLp = new norneVia.gnTextBoxCtrl();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.tbUzytkownik = new norneVia.gnTextBoxCtrl();
            this.tbAktualizacja = new norneVia.gnTextBoxCtrl();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.panOE.SuspendLayout();
            this.panGrupyVAT.SuspendLayout();
            this.panStawkiVAT.SuspendLayout();
            this.panNumeryRejestrow.SuspendLayout();
            this.panTypyRejestrow.SuspendLayout();
            this.panGrupyRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblUzytkownik.Location = new System.Drawing.Point(385, 368);
            lblUzytkownik.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 6;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblAktualizacja.Location = new System.Drawing.Point(45, 368);
            lblAktualizacja.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 4;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.panGrupyVAT);
            this.panOE.Controls.Add(this.panStawkiVAT);
            this.panOE.Controls.Add(this.panNumeryRejestrow);
            this.panOE.Controls.Add(this.panTypyRejestrow);
            this.panOE.Controls.Add(this.panGrupyRej);
            this.panOE.Controls.Add(this.lblPozycjeDoWyboru);
            this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOE.Location = new System.Drawing.Point(0, 168);
            this.panOE.Margin = new System.Windows.Forms.Padding(4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(860, 188);
            this.panOE.TabIndex = 1;
            // 
            // panGrupyVAT
            // 
            this.panGrupyVAT.Controls.Add(this.tbGrupyVAT);
            this.panGrupyVAT.Controls.Add(this.label8);
            this.panGrupyVAT.Controls.Add(this.cbGrupyVAT);
            this.panGrupyVAT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panGrupyVAT.Location = new System.Drawing.Point(0, 149);
            this.panGrupyVAT.Name = "panGrupyVAT";
            this.panGrupyVAT.Size = new System.Drawing.Size(860, 31);
            this.panGrupyVAT.TabIndex = 21;
            // 
            // tbGrupyVAT
            // 
            this.tbGrupyVAT.AutoSelectText = false;
            this.tbGrupyVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbGrupyVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGrupyVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGrupyVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGrupyVAT.Hint = null;
            this.tbGrupyVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbGrupyVAT.Location = new System.Drawing.Point(196, 4);
            this.tbGrupyVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbGrupyVAT.Name = "tbGrupyVAT";
            this.tbGrupyVAT.Size = new System.Drawing.Size(590, 23);
            this.tbGrupyVAT.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(20, 7);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "Grupy VAT (zakup)";
            // 
            // cbGrupyVAT
            // 
            this.cbGrupyVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupyVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupyVAT.AutoWidthDropDown = true;
            this.cbGrupyVAT.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGrupyVAT.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbGrupyVAT.DropDownHeight = 200;
            this.cbGrupyVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupyVAT.DropDownWidth = 300;
            this.cbGrupyVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupyVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupyVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGrupyVAT.FormattingEnabled = true;
            this.cbGrupyVAT.IntegralHeight = false;
            this.cbGrupyVAT.Location = new System.Drawing.Point(786, 4);
            this.cbGrupyVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbGrupyVAT.Name = "cbGrupyVAT";
            this.cbGrupyVAT.Size = new System.Drawing.Size(23, 24);
            this.cbGrupyVAT.TabIndex = 15;
            this.cbGrupyVAT.SelectedIndexChanged += new System.EventHandler(this.cbGrupyVAT_SelectedIndexChanged);
            // 
            // panStawkiVAT
            // 
            this.panStawkiVAT.Controls.Add(this.tbStawkiVAT);
            this.panStawkiVAT.Controls.Add(this.label1);
            this.panStawkiVAT.Controls.Add(this.cbStawkiVAT);
            this.panStawkiVAT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panStawkiVAT.Location = new System.Drawing.Point(0, 118);
            this.panStawkiVAT.Name = "panStawkiVAT";
            this.panStawkiVAT.Size = new System.Drawing.Size(860, 31);
            this.panStawkiVAT.TabIndex = 20;
            // 
            // tbStawkiVAT
            // 
            this.tbStawkiVAT.AutoSelectText = false;
            this.tbStawkiVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStawkiVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawkiVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawkiVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawkiVAT.Hint = null;
            this.tbStawkiVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbStawkiVAT.Location = new System.Drawing.Point(196, 4);
            this.tbStawkiVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbStawkiVAT.Name = "tbStawkiVAT";
            this.tbStawkiVAT.Size = new System.Drawing.Size(590, 23);
            this.tbStawkiVAT.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(19, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Stawki VAT";
            // 
            // cbStawkiVAT
            // 
            this.cbStawkiVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStawkiVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStawkiVAT.AutoWidthDropDown = true;
            this.cbStawkiVAT.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbStawkiVAT.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbStawkiVAT.DropDownHeight = 200;
            this.cbStawkiVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStawkiVAT.DropDownWidth = 300;
            this.cbStawkiVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStawkiVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStawkiVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStawkiVAT.FormattingEnabled = true;
            this.cbStawkiVAT.IntegralHeight = false;
            this.cbStawkiVAT.Location = new System.Drawing.Point(786, 3);
            this.cbStawkiVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStawkiVAT.Name = "cbStawkiVAT";
            this.cbStawkiVAT.Size = new System.Drawing.Size(23, 24);
            this.cbStawkiVAT.TabIndex = 16;
            this.cbStawkiVAT.SelectedIndexChanged += new System.EventHandler(this.cbStawkiVAT_SelectedIndexChanged);
            // 
            // panNumeryRejestrow
            // 
            this.panNumeryRejestrow.Controls.Add(this.tbRejestry);
            this.panNumeryRejestrow.Controls.Add(this.lblNumeryRejestrow);
            this.panNumeryRejestrow.Controls.Add(this.cbRejestry);
            this.panNumeryRejestrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNumeryRejestrow.Location = new System.Drawing.Point(0, 87);
            this.panNumeryRejestrow.Name = "panNumeryRejestrow";
            this.panNumeryRejestrow.Size = new System.Drawing.Size(860, 31);
            this.panNumeryRejestrow.TabIndex = 19;
            // 
            // tbRejestry
            // 
            this.tbRejestry.AutoSelectText = false;
            this.tbRejestry.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRejestry.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRejestry.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRejestry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRejestry.Hint = null;
            this.tbRejestry.HintForeColor = System.Drawing.Color.Gray;
            this.tbRejestry.Location = new System.Drawing.Point(196, 4);
            this.tbRejestry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbRejestry.Name = "tbRejestry";
            this.tbRejestry.Size = new System.Drawing.Size(590, 23);
            this.tbRejestry.TabIndex = 8;
            // 
            // lblNumeryRejestrow
            // 
            this.lblNumeryRejestrow.AutoSize = true;
            this.lblNumeryRejestrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumeryRejestrow.Location = new System.Drawing.Point(18, 7);
            this.lblNumeryRejestrow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumeryRejestrow.Name = "lblNumeryRejestrow";
            this.lblNumeryRejestrow.Size = new System.Drawing.Size(118, 17);
            this.lblNumeryRejestrow.TabIndex = 7;
            this.lblNumeryRejestrow.Text = "Numery rejestrów";
            // 
            // cbRejestry
            // 
            this.cbRejestry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejestry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejestry.AutoWidthDropDown = true;
            this.cbRejestry.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbRejestry.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbRejestry.DropDownHeight = 200;
            this.cbRejestry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRejestry.DropDownWidth = 300;
            this.cbRejestry.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejestry.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejestry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRejestry.FormattingEnabled = true;
            this.cbRejestry.IntegralHeight = false;
            this.cbRejestry.Location = new System.Drawing.Point(786, 4);
            this.cbRejestry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRejestry.Name = "cbRejestry";
            this.cbRejestry.Size = new System.Drawing.Size(23, 24);
            this.cbRejestry.TabIndex = 9;
            this.cbRejestry.SelectedIndexChanged += new System.EventHandler(this.cbRejestry_SelectedIndexChanged);
            // 
            // panTypyRejestrow
            // 
            this.panTypyRejestrow.Controls.Add(this.tbTypyRej);
            this.panTypyRejestrow.Controls.Add(this.label11);
            this.panTypyRejestrow.Controls.Add(this.cbTypyRej);
            this.panTypyRejestrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTypyRejestrow.Location = new System.Drawing.Point(0, 56);
            this.panTypyRejestrow.Name = "panTypyRejestrow";
            this.panTypyRejestrow.Size = new System.Drawing.Size(860, 31);
            this.panTypyRejestrow.TabIndex = 18;
            // 
            // tbTypyRej
            // 
            this.tbTypyRej.AutoSelectText = false;
            this.tbTypyRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTypyRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTypyRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTypyRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTypyRej.Hint = null;
            this.tbTypyRej.HintForeColor = System.Drawing.Color.Gray;
            this.tbTypyRej.Location = new System.Drawing.Point(196, 4);
            this.tbTypyRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTypyRej.Name = "tbTypyRej";
            this.tbTypyRej.Size = new System.Drawing.Size(590, 23);
            this.tbTypyRej.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(18, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "Typy rejestrów";
            // 
            // cbTypyRej
            // 
            this.cbTypyRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypyRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypyRej.AutoWidthDropDown = true;
            this.cbTypyRej.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbTypyRej.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbTypyRej.DropDownHeight = 200;
            this.cbTypyRej.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypyRej.DropDownWidth = 300;
            this.cbTypyRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypyRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypyRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypyRej.FormattingEnabled = true;
            this.cbTypyRej.IntegralHeight = false;
            this.cbTypyRej.Location = new System.Drawing.Point(786, 4);
            this.cbTypyRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypyRej.Name = "cbTypyRej";
            this.cbTypyRej.Size = new System.Drawing.Size(23, 24);
            this.cbTypyRej.TabIndex = 6;
            this.cbTypyRej.SelectedIndexChanged += new System.EventHandler(this.cbTypyRej_SelectedIndexChanged);
            // 
            // panGrupyRej
            // 
            this.panGrupyRej.Controls.Add(this.tbGrupyRej);
            this.panGrupyRej.Controls.Add(this.cbGrupyRej);
            this.panGrupyRej.Controls.Add(this.label7);
            this.panGrupyRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panGrupyRej.Location = new System.Drawing.Point(0, 25);
            this.panGrupyRej.Name = "panGrupyRej";
            this.panGrupyRej.Size = new System.Drawing.Size(860, 31);
            this.panGrupyRej.TabIndex = 17;
            // 
            // tbGrupyRej
            // 
            this.tbGrupyRej.AutoSelectText = false;
            this.tbGrupyRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbGrupyRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGrupyRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGrupyRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGrupyRej.Hint = null;
            this.tbGrupyRej.HintForeColor = System.Drawing.Color.Gray;
            this.tbGrupyRej.Location = new System.Drawing.Point(196, 4);
            this.tbGrupyRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbGrupyRej.Name = "tbGrupyRej";
            this.tbGrupyRej.Size = new System.Drawing.Size(590, 23);
            this.tbGrupyRej.TabIndex = 2;
            // 
            // cbGrupyRej
            // 
            this.cbGrupyRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupyRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupyRej.AutoWidthDropDown = true;
            this.cbGrupyRej.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGrupyRej.DropDownAlignment = norneVia.gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbGrupyRej.DropDownHeight = 200;
            this.cbGrupyRej.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupyRej.DropDownWidth = 300;
            this.cbGrupyRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupyRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupyRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGrupyRej.FormattingEnabled = true;
            this.cbGrupyRej.IntegralHeight = false;
            this.cbGrupyRej.Location = new System.Drawing.Point(786, 4);
            this.cbGrupyRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbGrupyRej.Name = "cbGrupyRej";
            this.cbGrupyRej.Size = new System.Drawing.Size(23, 24);
            this.cbGrupyRej.TabIndex = 3;
            this.cbGrupyRej.SelectedIndexChanged += new System.EventHandler(this.cbGrupyRej_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(18, 7);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Grupy rejestrów";
            // 
            // lblPozycjeDoWyboru
            // 
            this.lblPozycjeDoWyboru.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPozycjeDoWyboru.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPozycjeDoWyboru.Location = new System.Drawing.Point(0, 0);
            this.lblPozycjeDoWyboru.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPozycjeDoWyboru.Name = "lblPozycjeDoWyboru";
            this.lblPozycjeDoWyboru.Padding = new System.Windows.Forms.Padding(3);
            this.lblPozycjeDoWyboru.Size = new System.Drawing.Size(860, 25);
            this.lblPozycjeDoWyboru.TabIndex = 0;
            this.lblPozycjeDoWyboru.Text = "Jakie pozycje z rejestrów wybrać do danego wiersza (rozdzielone przecinkami)";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.tbNazwa);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tbV);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.tbK);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.tbLp);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(860, 168);
            this.panel3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.x2);
            this.groupBox1.Controls.Add(this.x1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 46);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pozycja dotyczy";
            // 
            // x2
            // 
            this.x2.AutoSize = true;
            this.x2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x2.Location = new System.Drawing.Point(293, 15);
            this.x2.Name = "x2";
            this.x2.Size = new System.Drawing.Size(157, 21);
            this.x2.TabIndex = 2;
            this.x2.Text = "podatku naliczonego";
            this.x2.UseVisualStyleBackColor = true;
            this.x2.Click += new System.EventHandler(this.x1_Click);
            // 
            // x1
            // 
            this.x1.AutoSize = true;
            this.x1.Checked = true;
            this.x1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x1.Location = new System.Drawing.Point(115, 15);
            this.x1.Name = "x1";
            this.x1.Size = new System.Drawing.Size(147, 21);
            this.x1.TabIndex = 1;
            this.x1.TabStop = true;
            this.x1.Text = "podatku naleźnego";
            this.x1.UseVisualStyleBackColor = true;
            this.x1.Click += new System.EventHandler(this.x1_Click);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(8, 122);
            this.tbNazwa.Margin = new System.Windows.Forms.Padding(4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(844, 23);
            this.tbNazwa.TabIndex = 7;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(5, 104);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 17);
            this.label15.TabIndex = 6;
            this.label15.Text = "Nazwa";
            // 
            // tbV
            // 
            this.tbV.AutoSelectText = false;
            this.tbV.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbV.FocusedForeColor = System.Drawing.Color.Black;
            this.tbV.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbV.Hint = "np. P_51";
            this.tbV.HintForeColor = System.Drawing.Color.Gray;
            this.tbV.Location = new System.Drawing.Point(552, 75);
            this.tbV.Margin = new System.Windows.Forms.Padding(4);
            this.tbV.Name = "tbV";
            this.tbV.Size = new System.Drawing.Size(168, 23);
            this.tbV.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(477, 76);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "Poz. VAT";
            // 
            // tbK
            // 
            this.tbK.AutoSelectText = false;
            this.tbK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbK.Hint = null;
            this.tbK.HintForeColor = System.Drawing.Color.Gray;
            this.tbK.Location = new System.Drawing.Point(221, 75);
            this.tbK.Margin = new System.Windows.Forms.Padding(4);
            this.tbK.Name = "tbK";
            this.tbK.Size = new System.Drawing.Size(194, 23);
            this.tbK.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(114, 76);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 17);
            this.label18.TabIndex = 2;
            this.label18.Text = "Poz. podstawy";
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Hint = null;
            this.tbLp.HintForeColor = System.Drawing.Color.Gray;
            this.tbLp.Location = new System.Drawing.Point(45, 75);
            this.tbLp.Margin = new System.Windows.Forms.Padding(4);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(50, 23);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(8, 76);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Lp";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.CausesValidation = false;
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 397);
            this.panKl.TabIndex = 8;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(446, 364);
            this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(340, 23);
            this.tbUzytkownik.TabIndex = 7;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(153, 364);
            this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(223, 23);
            this.tbAktualizacja.TabIndex = 5;
            this.tbAktualizacja.TabStop = false;
            // 
            // F_JPK_V7_Alg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 397);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panOE);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_JPK_V7_Alg_Add";
            this.Text = "Algorytmy przenoszenia JPK V7     dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_JPK_V7_Alg_Add_Load);
            this.Shown += new System.EventHandler(this.F_JPK_V7_Alg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Alg_Add_KeyDown);
            this.panOE.ResumeLayout(false);
            this.panGrupyVAT.ResumeLayout(false);
            this.panGrupyVAT.PerformLayout();
            this.panStawkiVAT.ResumeLayout(false);
            this.panStawkiVAT.PerformLayout();
            this.panNumeryRejestrow.ResumeLayout(false);
            this.panNumeryRejestrow.PerformLayout();
            this.panTypyRejestrow.ResumeLayout(false);
            this.panTypyRejestrow.PerformLayout();
            this.panGrupyRej.ResumeLayout(false);
            this.panGrupyRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnComboBoxCtrl cbGrupyVAT;
        private norneVia.gnTextBoxCtrl tbGrupyVAT;
        private norneVia.gnTextBoxCtrl tbStawkiVAT;
        private norneVia.gnComboBoxCtrl cbRejestry;
        private norneVia.gnTextBoxCtrl tbRejestry;
        private norneVia.gnComboBoxCtrl cbTypyRej;
        private norneVia.gnTextBoxCtrl tbTypyRej;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNumeryRejestrow;
        private System.Windows.Forms.Label label11;
        private norneVia.gnComboBoxCtrl cbGrupyRej;
        private System.Windows.Forms.Label label7;
        private norneVia.gnTextBoxCtrl tbGrupyRej;
        private System.Windows.Forms.Label lblPozycjeDoWyboru;
        private System.Windows.Forms.Panel panel3;
        private norneVia.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label15;
        private norneVia.gnTextBoxCtrl tbV;
        private System.Windows.Forms.Label label16;
        private norneVia.gnTextBoxCtrl tbK;
        private System.Windows.Forms.Label label18;
        private norneVia.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private norneVia.gnComboBoxCtrl cbStawkiVAT;
        private System.Windows.Forms.Panel panGrupyVAT;
        private System.Windows.Forms.Panel panStawkiVAT;
        private System.Windows.Forms.Panel panNumeryRejestrow;
        private System.Windows.Forms.Panel panTypyRejestrow;
        private System.Windows.Forms.Panel panGrupyRej;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton x2;
        private System.Windows.Forms.RadioButton x1;
    }
}
