namespace SYRORIX {
	partial class F_JPK_V7_Edit {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel panTP;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblDeklaracja;
		private System.Windows.Forms.Panel panKl;
		private System.Windows.Forms.Button btnExit;

		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel panUwagi;
		private System.Windows.Forms.TabControl TC1;
		private System.Windows.Forms.TabPage Ts1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label7;
		private norneVia.gnTextBoxCtrl tbTelefon;
		private norneVia.gnTextBoxCtrl tbKodUrz;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pan38;
		private System.Windows.Forms.GroupBox xTyp;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel pan39;
		private System.Windows.Forms.GroupBox groupBox2;
		private norneVia.gnTextBoxCtrl P_48;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private norneVia.gnTextBoxCtrl P_38;
		private norneVia.gnTextBoxCtrl P_39;
		private System.Windows.Forms.Panel panRozl;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label6;
		private norneVia.gnTextBoxCtrl P_49;
		private System.Windows.Forms.Label label16;
		private norneVia.gnTextBoxCtrl P_62;
		private System.Windows.Forms.Label label11;
		private norneVia.gnTextBoxCtrl P_54;
		private System.Windows.Forms.Label label14;
		private norneVia.gnTextBoxCtrl P_53;
		private System.Windows.Forms.Label label15;
		private norneVia.gnTextBoxCtrl P_52;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label2;
		private norneVia.gnTextBoxCtrl P_50;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton ch58;
		private System.Windows.Forms.RadioButton ch57;
		private System.Windows.Forms.RadioButton ch56;
		private System.Windows.Forms.RadioButton ch55;
		private System.Windows.Forms.Panel pan63;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox ch66;
		private System.Windows.Forms.CheckBox ch65;
		private System.Windows.Forms.CheckBox ch63;
		private System.Windows.Forms.CheckBox ch64;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox ch67;
		private norneVia.gnTextBoxCtrl P_51;
		private System.Windows.Forms.Label label5;
		private norneVia.gnTextBoxCtrl tbEMAIL;
		private System.Windows.Forms.GroupBox grCel;
		private System.Windows.Forms.RadioButton cel2;
		private System.Windows.Forms.RadioButton cel1;
		private System.Windows.Forms.Label lblCel;
		private norneVia.gnTextBoxCtrl tbORDZU;
		private System.Windows.Forms.Label lblORDZU;
		private System.Windows.Forms.GroupBox groupBox1;
		private norneVia.gnTextBoxCtrl P_61;
		private norneVia.gnTextBoxCtrl P_60;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton ch59;
        private System.Windows.Forms.RadioButton ch540;
        private System.Windows.Forms.RadioButton ch560;
        private System.Windows.Forms.Label lblP660;
        private System.Windows.Forms.CheckBox ch660;
			/// <summary>
		/// Builds the controls declared above: the header (tax office, phone, e-mail, purpose, P_ORDZU), the tax due and
		/// deductible amounts, the settlement P_49…P_62 with the refund choices, the P_63…P_67 marks, and Zapisz/Wyjście.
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
			System.Windows.Forms.Panel Pan(int h) => new System.Windows.Forms.Panel { Size = new System.Drawing.Size(700, h) };
			System.Windows.Forms.GroupBox Grp(System.Windows.Forms.Control parent, int x, int y, int w, int h, string text)
			{
				var g = Put(new System.Windows.Forms.GroupBox(), parent, x, y, w, text);
				g.Height = h;
				return g;
			}

			this.panTP = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 28 };
			this.lblDeklaracja = Put(new System.Windows.Forms.Label { AutoSize = true }, this.panTP, 8, 6, 600);
			this.panKl = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 36 };
			this.btnSave = Put(new System.Windows.Forms.Button(), this.panKl, 8, 6, 90, "Zapisz");
			this.btnExit = Put(new System.Windows.Forms.Button(), this.panKl, 104, 6, 90, "Wyjście");
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.TC1 = new System.Windows.Forms.TabControl { Dock = System.Windows.Forms.DockStyle.Fill };
			this.Ts1 = new System.Windows.Forms.TabPage("Deklaracja");
			this.TC1.TabPages.Add(this.Ts1);
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel
			{ Dock = System.Windows.Forms.DockStyle.Fill, FlowDirection = System.Windows.Forms.FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
			this.Ts1.Controls.Add(this.flowLayoutPanel1);

			// Nagłówek
			this.panel2 = Pan(110);
			this.label7 = Put(new System.Windows.Forms.Label(), this.panel2, 4, 8, 90, "Kod urzędu");
			this.tbKodUrz = Put(new norneVia.gnTextBoxCtrl { MaxLength = 4 }, this.panel2, 96, 5, 60);
			this.label1 = Put(new System.Windows.Forms.Label(), this.panel2, 170, 8, 60, "Telefon");
			this.tbTelefon = Put(new norneVia.gnTextBoxCtrl(), this.panel2, 232, 5, 130);
			this.label5 = Put(new System.Windows.Forms.Label(), this.panel2, 376, 8, 50, "E-mail");
			this.tbEMAIL = Put(new norneVia.gnTextBoxCtrl(), this.panel2, 428, 5, 260);
			this.lblCel = Put(new System.Windows.Forms.Label(), this.panel2, 4, 42, 90, "Cel złożenia");
			this.grCel = Grp(this.panel2, 96, 30, 260, 38, null);
			this.cel1 = Put(new System.Windows.Forms.RadioButton { Checked = true }, this.grCel, 8, 12, 110, "Złożenie");
			this.cel2 = Put(new System.Windows.Forms.RadioButton(), this.grCel, 130, 12, 110, "Korekta");
			this.lblORDZU = Put(new System.Windows.Forms.Label(), this.panel2, 4, 80, 90, "P_ORDZU");
			this.tbORDZU = Put(new norneVia.gnTextBoxCtrl(), this.panel2, 96, 77, 592);
			this.panUwagi = Pan(4);

			// Podatek należny i naliczony
			this.pan38 = Pan(50);
			this.xTyp = Grp(this.pan38, 0, 0, 690, 46, "Podatek należny");
			this.label9 = Put(new System.Windows.Forms.Label(), this.xTyp, 8, 19, 60, "P_38");
			this.P_38 = Put(new norneVia.gnTextBoxCtrl { ReadOnly = true }, this.xTyp, 70, 16, 110);
			this.pan39 = Pan(50);
			this.groupBox2 = Grp(this.pan39, 0, 0, 690, 46, "Podatek naliczony");
			this.label12 = Put(new System.Windows.Forms.Label(), this.groupBox2, 8, 19, 60, "P_39");
			this.P_39 = Put(new norneVia.gnTextBoxCtrl(), this.groupBox2, 70, 16, 110);
			this.label13 = Put(new System.Windows.Forms.Label(), this.groupBox2, 200, 19, 60, "P_48");
			this.P_48 = Put(new norneVia.gnTextBoxCtrl { ReadOnly = true }, this.groupBox2, 262, 16, 110);
			this.P_39.Leave += new System.EventHandler(this.P39_Leave);

			// Rozliczenie
			this.panRozl = Pan(250);
			this.groupBox4 = Grp(this.panRozl, 0, 0, 690, 246, "Rozliczenie");
			int y = 18;
			foreach (var (lbl, tb, name) in new[] { ("label6", "P_49", "P_49"), ("label2", "P_50", "P_50"), ("label10", "P_51", "P_51"),
				("label15", "P_52", "P_52"), ("label14", "P_53", "P_53"), ("label11", "P_54", "P_54"), ("label16", "P_62", "P_62") })
			{
				var l = Put(new System.Windows.Forms.Label(), this.groupBox4, 8, y + 3, 60, name);
				var t = Put(new norneVia.gnTextBoxCtrl(), this.groupBox4, 70, y, 110);
				switch (tb)
				{
					case "P_49": this.label6 = l; this.P_49 = t; break;
					case "P_50": this.label2 = l; this.P_50 = t; break;
					case "P_51": this.label10 = l; this.P_51 = t; t.ReadOnly = true; break;
					case "P_52": this.label15 = l; this.P_52 = t; break;
					case "P_53": this.label14 = l; this.P_53 = t; t.ReadOnly = true; break;
					case "P_54": this.label11 = l; this.P_54 = t; break;
					case "P_62": this.label16 = l; this.P_62 = t; t.ReadOnly = true; break;
				}
				y += 28;
			}
			this.P_49.Leave += new System.EventHandler(this.P49_Leave);
			this.P_50.Leave += new System.EventHandler(this.P50_Leave);
			this.P_52.Leave += new System.EventHandler(this.P52_Leave);
			this.P_54.Leave += new System.EventHandler(this.P54_Leave);
			this.groupBox5 = Grp(this.groupBox4, 190, 12, 490, 150, null);
			this.ch540 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 10, 475, "P_540");
			this.ch55 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 32, 475, "P_55");
			this.ch56 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 54, 475, "P_56");
			this.ch560 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 76, 475, "P_560");
			this.ch57 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 98, 475, "P_57");
			this.ch58 = Put(new System.Windows.Forms.RadioButton(), this.groupBox5, 8, 120, 475, "P_58");
			this.groupBox1 = Grp(this.groupBox4, 190, 166, 490, 74, null);
			this.ch59 = Put(new System.Windows.Forms.RadioButton(), this.groupBox1, 8, 12, 80, "P_59");
			this.label17 = Put(new System.Windows.Forms.Label(), this.groupBox1, 100, 15, 50, "P_60");
			this.P_60 = Put(new norneVia.gnTextBoxCtrl(), this.groupBox1, 152, 12, 110);
			this.label18 = Put(new System.Windows.Forms.Label(), this.groupBox1, 8, 45, 50, "P_61");
			this.P_61 = Put(new norneVia.gnTextBoxCtrl(), this.groupBox1, 60, 42, 420);
			this.P_60.Leave += new System.EventHandler(this.P_60_Leave);

			// Oznaczenia
			this.pan63 = Pan(80);
			this.label3 = Put(new System.Windows.Forms.Label(), this.pan63, 4, 4, 200, "Oznaczenia");
			this.ch63 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 4, 24, 80, "P_63");
			this.ch64 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 90, 24, 80, "P_64");
			this.ch65 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 176, 24, 80, "P_65");
			this.ch66 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 262, 24, 80, "P_66");
			this.ch660 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 348, 24, 20);
			this.lblP660 = Put(new System.Windows.Forms.Label(), this.pan63, 370, 28, 60, "P_660");
			this.ch67 = Put(new System.Windows.Forms.CheckBox(), this.pan63, 440, 24, 80, "P_67");
			this.label4 = Put(new System.Windows.Forms.Label(), this.pan63, 4, 52, 680);
			this.panel3 = Pan(4);

			this.flowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel2, this.panUwagi, this.pan38, this.pan39, this.panRozl, this.pan63, this.panel3 });
			this.ClientSize = new System.Drawing.Size(740, 640);
			this.Controls.Add(this.TC1);
			this.Controls.Add(this.panTP);
			this.Controls.Add(this.panKl);
			this.KeyPreview = true;
			this.Name = "F_JPK_V7_Edit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "JPK_V7 - deklaracja";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JPK_V7_Edit_KeyDown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JPK_V7_Edit_FormClosed);
			this.Shown += new System.EventHandler(this.F_JPK_V7_Edit_Shown);
		}
	}
}
