namespace SYRORIX
{
    partial class F_JPK_V7_Add
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls the fields declare: unit, register period, year and month, V7M/V7K, purpose of filing
        /// (first filing or one of the three corrections), P_39, P_ORDZU, the refund/carry-forward choice with P_61,
        /// the P_63…P_67 marks, and Zapisz/Wyjście.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            T Put<T>(T c, System.Windows.Forms.Control parent, int x, int y, int w, string text = null) where T : System.Windows.Forms.Control
            {
                c.Location = new System.Drawing.Point(x, y);
                c.Width = w;
                if (text != null) c.Text = text;
                parent.Controls.Add(c);
                return c;
            }
            System.Windows.Forms.GroupBox Grp(System.Windows.Forms.Control parent, int x, int y, int w, int h, string text)
            {
                var g = Put(new System.Windows.Forms.GroupBox(), parent, x, y, w, text);
                g.Height = h;
                return g;
            }
            System.Windows.Forms.RadioButton Rb(System.Windows.Forms.Control parent, int x, int y, int w, string text) =>
                Put(new System.Windows.Forms.RadioButton(), parent, x, y, w, text);
            System.Windows.Forms.CheckBox Cb(System.Windows.Forms.Control parent, int x, int y, int w, string text) =>
                Put(new System.Windows.Forms.CheckBox(), parent, x, y, w, text);

            this.pan1 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill };
            this.label19 = Put(new System.Windows.Forms.Label(), this.pan1, 8, 11, 110, "Jednostka");
            this.cbJedn = Put(new norneVia.gnComboBoxCtrlEx { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList }, this.pan1, 120, 8, 300);
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            this.chWszystkieJedn = Cb(this.pan1, 430, 8, 160, "Wszystkie jednostki");
            this.label9 = Put(new System.Windows.Forms.Label(), this.pan1, 8, 41, 110, "Okres rejestrów");
            this.cbOkrOd = Put(new norneVia.gnComboBoxCtrlEx { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList }, this.pan1, 120, 38, 140);
            this.label16 = Put(new System.Windows.Forms.Label(), this.pan1, 8, 71, 110, "Rok");
            this.tbRok = Put(new norneVia.gnTextBoxCtrl { MaxLength = 4 }, this.pan1, 120, 68, 60);
            this.lblMiesiac = Put(new System.Windows.Forms.Label(), this.pan1, 200, 71, 60, "Miesiąc");
            this.tbMies = Put(new norneVia.gnTextBoxCtrl { MaxLength = 2 }, this.pan1, 262, 68, 40);
            this.tbRok.TextChanged += new System.EventHandler(this.tbOkres_TextChanged);
            this.tbMies.TextChanged += new System.EventHandler(this.tbOkres_TextChanged);

            this.xTyp = Grp(this.pan1, 8, 98, 250, 44, "Rodzaj pliku");
            this.rb7M = Rb(this.xTyp, 8, 16, 110, "JPK_V7M");
            this.rb7K = Rb(this.xTyp, 128, 16, 110, "JPK_V7K");
            this.rb7M.Checked = true;
            this.groupBox1 = Grp(this.pan1, 266, 98, 420, 66, "Cel złożenia");
            this.cel1 = Rb(this.groupBox1, 8, 16, 140, "Złożenie");
            this.korC = Rb(this.groupBox1, 150, 16, 260, "Korekta deklaracji i ewidencji");
            this.korD = Rb(this.groupBox1, 8, 40, 140, "Korekta deklaracji");
            this.korE = Rb(this.groupBox1, 150, 40, 260, "Korekta ewidencji");
            this.cel1.Checked = true;

            this.panel1 = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(0, 168), Size = new System.Drawing.Size(700, 60) };
            this.pan1.Controls.Add(this.panel1);
            this.label6 = Put(new System.Windows.Forms.Label(), this.panel1, 8, 5, 110, "P_39");
            this.tbKwota = Put(new norneVia.gnTextBoxCtrl(), this.panel1, 120, 2, 110);
            this.label5 = Put(new System.Windows.Forms.Label(), this.panel1, 8, 33, 110, "P_ORDZU");
            this.tbORDZU = Put(new norneVia.gnTextBoxCtrl(), this.panel1, 120, 30, 566);

            this.panDekl = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(0, 230), Size = new System.Drawing.Size(700, 250) };
            this.pan1.Controls.Add(this.panDekl);
            this.label2 = Put(new System.Windows.Forms.Label(), this.panDekl, 8, 2, 300, "Zwrot lub przeniesienie nadwyżki");
            this.groupBox2 = Grp(this.panDekl, 8, 20, 678, 150, null);
            this.ch540 = Rb(this.groupBox2, 8, 10, 200, "P_540");
            this.ch55 = Rb(this.groupBox2, 8, 32, 200, "P_55");
            this.ch56 = Rb(this.groupBox2, 8, 54, 200, "P_56");
            this.ch560 = Rb(this.groupBox2, 8, 76, 200, "P_560");
            this.ch57 = Rb(this.groupBox2, 8, 98, 200, "P_57");
            this.ch58 = Rb(this.groupBox2, 8, 120, 200, "P_58");
            this.ch59 = Rb(this.groupBox2, 240, 10, 200, "P_59");
            this.label1 = Put(new System.Windows.Forms.Label(), this.groupBox2, 240, 35, 50, "P_61");
            this.p61 = Put(new norneVia.gnTextBoxCtrl(), this.groupBox2, 292, 32, 376);
            this.ch62 = Rb(this.groupBox2, 240, 120, 200, "P_62");
            this.ch62.Checked = true;
            this.label3 = Put(new System.Windows.Forms.Label(), this.panDekl, 8, 176, 300, "Oznaczenia");
            this.ch63 = Cb(this.panDekl, 8, 196, 70, "P_63");
            this.ch64 = Cb(this.panDekl, 84, 196, 70, "P_64");
            this.ch65 = Cb(this.panDekl, 160, 196, 70, "P_65");
            this.ch66 = Cb(this.panDekl, 236, 196, 70, "P_66");
            this.ch660 = Cb(this.panDekl, 312, 196, 20, null);
            this.lblP660 = Put(new System.Windows.Forms.Label(), this.panDekl, 334, 200, 50, "P_660");
            this.ch67 = Cb(this.panDekl, 390, 196, 70, "P_67");
            this.label4 = Put(new System.Windows.Forms.Label(), this.panDekl, 8, 224, 600);

            this.panKl = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 36 };
            this.btnSave = Put(new System.Windows.Forms.Button(), this.panKl, 8, 6, 90, "Zapisz");
            this.btnExit = Put(new System.Windows.Forms.Button(), this.panKl, 104, 6, 90, "Wyjście");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);

            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panKl);
            this.KeyPreview = true;
            this.Name = "F_JPK_V7_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JPK_V7 - nowy plik";
            this.Shown += new System.EventHandler(this.F_JPK_V7_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Add_KeyDown);
        }
    }
}
