using System.Net.Http.Json;
using System.Net.Sockets;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml.Serialization;
using System.Text.Json;

namespace SYRORIX {
  //_____________________________________________________________________________________________________
  public partial class F_SprawozdaniaXML : Form {

    //____________________________________________________________________________________
    private void InitializeComponentPart6()
    {
   		this.panPodDoch_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_B.Controls.Add(this.label72);
   			this.panPodDoch_B.Controls.Add(this.B1p);
   			this.panPodDoch_B.Controls.Add(this.B2p);
   			this.panPodDoch_B.Controls.Add(this.B0p);
   			this.panPodDoch_B.Controls.Add(this.btnB);
   			this.panPodDoch_B.Controls.Add(this.B1);
   			this.panPodDoch_B.Controls.Add(this.B2);
   			this.panPodDoch_B.Controls.Add(this.label28);
   			this.panPodDoch_B.Controls.Add(this.B0);
   			this.panPodDoch_B.Location = new System.Drawing.Point(3, 148);
   			this.panPodDoch_B.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_B.Name = "panPodDoch_B";
   			this.panPodDoch_B.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_B.TabIndex = 16;
   			// 
   			// label72
   			// 
   			this.label72.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label72.Location = new System.Drawing.Point(316, 36);
   			this.label72.Name = "label72";
   			this.label72.Size = new System.Drawing.Size(38, 18);
   			this.label72.TabIndex = 11;
   			this.label72.Text = "ub.rok";
   			// 
   			// B1p
   			// 
   			this.B1p.AutoSelectText = false;
   			this.B1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.B1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B1p.Hint = null;
   			this.B1p.HintForeColor = System.Drawing.Color.Gray;
   			this.B1p.Location = new System.Drawing.Point(553, 30);
   			this.B1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B1p.Name = "B1p";
   			this.B1p.Size = new System.Drawing.Size(180, 26);
   			this.B1p.TabIndex = 7;
   			this.B1p.Leave += new System.EventHandler(this.B1p_Leave);
   			// 
   			// B2p
   			// 
   			this.B2p.AutoSelectText = false;
   			this.B2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.B2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B2p.Hint = null;
   			this.B2p.HintForeColor = System.Drawing.Color.Gray;
   			this.B2p.Location = new System.Drawing.Point(743, 30);
   			this.B2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B2p.Name = "B2p";
   			this.B2p.Size = new System.Drawing.Size(180, 26);
   			this.B2p.TabIndex = 8;
   			this.B2p.Leave += new System.EventHandler(this.B2p_Leave);
   			// 
   			// B0p
   			// 
   			this.B0p.AutoSelectText = false;
   			this.B0p.BackColor = System.Drawing.SystemColors.Control;
   			this.B0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.B0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B0p.Hint = null;
   			this.B0p.HintForeColor = System.Drawing.Color.Gray;
   			this.B0p.Location = new System.Drawing.Point(360, 28);
   			this.B0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B0p.Name = "B0p";
   			this.B0p.ReadOnly = true;
   			this.B0p.Size = new System.Drawing.Size(180, 26);
   			this.B0p.TabIndex = 6;
   			// 
   			// btnB
   			// 
   			this.btnB.Location = new System.Drawing.Point(322, 7);
   			this.btnB.Name = "btnB";
   			this.btnB.Size = new System.Drawing.Size(32, 23);
   			this.btnB.TabIndex = 5;
   			this.btnB.Text = "...";
   			this.btnB.UseVisualStyleBackColor = true;
   			this.btnB.Click += new System.EventHandler(this.btnB_Click);
   			// 
   			// B1
   			// 
   			this.B1.AutoSelectText = false;
   			this.B1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B1.FocusedForeColor = System.Drawing.Color.Black;
   			this.B1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B1.Hint = null;
   			this.B1.HintForeColor = System.Drawing.Color.Gray;
   			this.B1.Location = new System.Drawing.Point(553, 4);
   			this.B1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B1.Name = "B1";
   			this.B1.Size = new System.Drawing.Size(180, 26);
   			this.B1.TabIndex = 2;
   			this.B1.Leave += new System.EventHandler(this.B1_Leave);
   			// 
   			// B2
   			// 
   			this.B2.AutoSelectText = false;
   			this.B2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B2.FocusedForeColor = System.Drawing.Color.Black;
   			this.B2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B2.Hint = null;
   			this.B2.HintForeColor = System.Drawing.Color.Gray;
   			this.B2.Location = new System.Drawing.Point(743, 4);
   			this.B2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B2.Name = "B2";
   			this.B2.Size = new System.Drawing.Size(180, 26);
   			this.B2.TabIndex = 3;
   			this.B2.Leave += new System.EventHandler(this.B2_Leave);
   			// 
   			// label28
   			// 
   			this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label28.Location = new System.Drawing.Point(1, 1);
   			this.label28.Name = "label28";
   			this.label28.Size = new System.Drawing.Size(312, 49);
   			this.label28.TabIndex = 0;
   			this.label28.Text = "B. Przychody zwolnione z opodatowania (trwałe różnice " +
  			"\r\npomiędzy zyskiem/stratą dla celów rachunkowych, a\r\ndochodem/stratą dla " +
  			"celów podatkowych), w tym:";
   			// 
   			// B0
   			// 
   			this.B0.AutoSelectText = false;
   			this.B0.BackColor = System.Drawing.SystemColors.Control;
   			this.B0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.B0.FocusedForeColor = System.Drawing.Color.Black;
   			this.B0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.B0.Hint = null;
   			this.B0.HintForeColor = System.Drawing.Color.Gray;
   			this.B0.Location = new System.Drawing.Point(360, 2);
   			this.B0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.B0.Name = "B0";
   			this.B0.ReadOnly = true;
   			this.B0.Size = new System.Drawing.Size(180, 26);
   			this.B0.TabIndex = 1;
   			// 
   			// panPodDoch_C
   			// 
   			this.panPodDoch_C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_C.Controls.Add(this.label73);
   			this.panPodDoch_C.Controls.Add(this.C1p);
   			this.panPodDoch_C.Controls.Add(this.C2p);
   			this.panPodDoch_C.Controls.Add(this.C0p);
   			this.panPodDoch_C.Controls.Add(this.btnC);
   			this.panPodDoch_C.Controls.Add(this.C1);
   			this.panPodDoch_C.Controls.Add(this.C2);
   			this.panPodDoch_C.Controls.Add(this.label29);
   			this.panPodDoch_C.Controls.Add(this.C0);
   			this.panPodDoch_C.Location = new System.Drawing.Point(3, 216);
   			this.panPodDoch_C.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_C.Name = "panPodDoch_C";
   			this.panPodDoch_C.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_C.TabIndex = 17;
   			// 
   			// label73
   			// 
   			this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label73.Location = new System.Drawing.Point(316, 38);
   			this.label73.Name = "label73";
   			this.label73.Size = new System.Drawing.Size(38, 18);
   			this.label73.TabIndex = 11;
   			this.label73.Text = "ub.rok";
   			// 
   			// C1p
   			// 
   			this.C1p.AutoSelectText = false;
   			this.C1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.C1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C1p.Hint = null;
   			this.C1p.HintForeColor = System.Drawing.Color.Gray;
   			this.C1p.Location = new System.Drawing.Point(550, 30);
   			this.C1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C1p.Name = "C1p";
   			this.C1p.Size = new System.Drawing.Size(180, 26);
   			this.C1p.TabIndex = 8;
   			this.C1p.Leave += new System.EventHandler(this.C1p_Leave);
   			// 
   			// C2p
   			// 
   			this.C2p.AutoSelectText = false;
   			this.C2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.C2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C2p.Hint = null;
   			this.C2p.HintForeColor = System.Drawing.Color.Gray;
   			this.C2p.Location = new System.Drawing.Point(740, 30);
   			this.C2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C2p.Name = "C2p";
   			this.C2p.Size = new System.Drawing.Size(180, 26);
   			this.C2p.TabIndex = 9;
   			this.C2p.Leave += new System.EventHandler(this.C2p_Leave);
   			// 
   			// C0p
   			// 
   			this.C0p.AutoSelectText = false;
   			this.C0p.BackColor = System.Drawing.SystemColors.Control;
   			this.C0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.C0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C0p.Hint = null;
   			this.C0p.HintForeColor = System.Drawing.Color.Gray;
   			this.C0p.Location = new System.Drawing.Point(360, 30);
   			this.C0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C0p.Name = "C0p";
   			this.C0p.ReadOnly = true;
   			this.C0p.Size = new System.Drawing.Size(180, 26);
   			this.C0p.TabIndex = 7;
   			// 
   			// btnC
   			// 
   			this.btnC.Location = new System.Drawing.Point(322, 7);
   			this.btnC.Name = "btnC";
   			this.btnC.Size = new System.Drawing.Size(32, 23);
   			this.btnC.TabIndex = 6;
   			this.btnC.Text = "...";
   			this.btnC.UseVisualStyleBackColor = true;
   			this.btnC.Click += new System.EventHandler(this.btnC_Click);
   			// 
   			// C1
   			// 
   			this.C1.AutoSelectText = false;
   			this.C1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C1.FocusedForeColor = System.Drawing.Color.Black;
   			this.C1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C1.Hint = null;
   			this.C1.HintForeColor = System.Drawing.Color.Gray;
   			this.C1.Location = new System.Drawing.Point(550, 2);
   			this.C1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C1.Name = "C1";
   			this.C1.Size = new System.Drawing.Size(180, 26);
   			this.C1.TabIndex = 2;
   			this.C1.Leave += new System.EventHandler(this.C1_Leave);
   			// 
   			// C2
   			// 
   			this.C2.AutoSelectText = false;
   			this.C2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C2.FocusedForeColor = System.Drawing.Color.Black;
   			this.C2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C2.Hint = null;
   			this.C2.HintForeColor = System.Drawing.Color.Gray;
   			this.C2.Location = new System.Drawing.Point(740, 2);
   			this.C2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C2.Name = "C2";
   			this.C2.Size = new System.Drawing.Size(180, 26);
   			this.C2.TabIndex = 3;
   			this.C2.Leave += new System.EventHandler(this.C2_Leave);
   			// 
   			// label29
   			// 
   			this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label29.Location = new System.Drawing.Point(1, 1);
   			this.label29.Name = "label29";
   			this.label29.Size = new System.Drawing.Size(312, 38);
   			this.label29.TabIndex = 0;
   			this.label29.Text = "C. Przychody niepodlegające opodatkwaniu w roku\r\nbieżącym, w tym:";
   			// 
   			// C0
   			// 
   			this.C0.AutoSelectText = false;
   			this.C0.BackColor = System.Drawing.SystemColors.Control;
   			this.C0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.C0.FocusedForeColor = System.Drawing.Color.Black;
   			this.C0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.C0.Hint = null;
   			this.C0.HintForeColor = System.Drawing.Color.Gray;
   			this.C0.Location = new System.Drawing.Point(360, 2);
   			this.C0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.C0.Name = "C0";
   			this.C0.ReadOnly = true;
   			this.C0.Size = new System.Drawing.Size(180, 26);
   			this.C0.TabIndex = 1;
   			// 
   			// panPodDoch_D
   			// 
   			this.panPodDoch_D.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_D.Controls.Add(this.label74);
   			this.panPodDoch_D.Controls.Add(this.D1p);
   			this.panPodDoch_D.Controls.Add(this.D2p);
   			this.panPodDoch_D.Controls.Add(this.D0p);
   			this.panPodDoch_D.Controls.Add(this.btnD);
   			this.panPodDoch_D.Controls.Add(this.D1);
   			this.panPodDoch_D.Controls.Add(this.D2);
   			this.panPodDoch_D.Controls.Add(this.label30);
   			this.panPodDoch_D.Controls.Add(this.D0);
   			this.panPodDoch_D.Location = new System.Drawing.Point(3, 284);
   			this.panPodDoch_D.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_D.Name = "panPodDoch_D";
   			this.panPodDoch_D.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_D.TabIndex = 18;
   			// 
   			// label74
   			// 
   			this.label74.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label74.Location = new System.Drawing.Point(316, 38);
   			this.label74.Name = "label74";
   			this.label74.Size = new System.Drawing.Size(38, 18);
   			this.label74.TabIndex = 11;
   			this.label74.Text = "ub.rok";
   			// 
   			// D1p
   			// 
   			this.D1p.AutoSelectText = false;
   			this.D1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.D1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D1p.Hint = null;
   			this.D1p.HintForeColor = System.Drawing.Color.Gray;
   			this.D1p.Location = new System.Drawing.Point(550, 30);
   			this.D1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D1p.Name = "D1p";
   			this.D1p.Size = new System.Drawing.Size(180, 26);
   			this.D1p.TabIndex = 8;
   			this.D1p.Leave += new System.EventHandler(this.D1p_Leave);
   			// 
   			// D2p
   			// 
   			this.D2p.AutoSelectText = false;
   			this.D2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.D2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D2p.Hint = null;
   			this.D2p.HintForeColor = System.Drawing.Color.Gray;
   			this.D2p.Location = new System.Drawing.Point(740, 30);
   			this.D2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D2p.Name = "D2p";
   			this.D2p.Size = new System.Drawing.Size(180, 26);
   			this.D2p.TabIndex = 9;
   			this.D2p.Leave += new System.EventHandler(this.D2p_Leave);
   			// 
   			// D0p
   			// 
   			this.D0p.AutoSelectText = false;
   			this.D0p.BackColor = System.Drawing.SystemColors.Control;
   			this.D0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.D0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D0p.Hint = null;
   			this.D0p.HintForeColor = System.Drawing.Color.Gray;
   			this.D0p.Location = new System.Drawing.Point(360, 30);
   			this.D0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D0p.Name = "D0p";
   			this.D0p.ReadOnly = true;
   			this.D0p.Size = new System.Drawing.Size(180, 26);
   			this.D0p.TabIndex = 7;
   			// 
   			// btnD
   			// 
   			this.btnD.Location = new System.Drawing.Point(322, 7);
   			this.btnD.Name = "btnD";
   			this.btnD.Size = new System.Drawing.Size(32, 23);
   			this.btnD.TabIndex = 6;
   			this.btnD.Text = "...";
   			this.btnD.UseVisualStyleBackColor = true;
   			this.btnD.Click += new System.EventHandler(this.btnD_Click);
   			// 
   			// D1
   			// 
   			this.D1.AutoSelectText = false;
   			this.D1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D1.FocusedForeColor = System.Drawing.Color.Black;
   			this.D1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D1.Hint = null;
   			this.D1.HintForeColor = System.Drawing.Color.Gray;
   			this.D1.Location = new System.Drawing.Point(550, 2);
   			this.D1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D1.Name = "D1";
   			this.D1.Size = new System.Drawing.Size(180, 26);
   			this.D1.TabIndex = 2;
   			this.D1.Leave += new System.EventHandler(this.D1_Leave);
   			// 
   			// D2
   			// 
   			this.D2.AutoSelectText = false;
   			this.D2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D2.FocusedForeColor = System.Drawing.Color.Black;
   			this.D2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D2.Hint = null;
   			this.D2.HintForeColor = System.Drawing.Color.Gray;
   			this.D2.Location = new System.Drawing.Point(740, 2);
   			this.D2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D2.Name = "D2";
   			this.D2.Size = new System.Drawing.Size(180, 26);
   			this.D2.TabIndex = 3;
   			this.D2.Leave += new System.EventHandler(this.D2_Leave);
   			// 
   			// label30
   			// 
   			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label30.Location = new System.Drawing.Point(1, 1);
   			this.label30.Name = "label30";
   			this.label30.Size = new System.Drawing.Size(312, 49);
   			this.label30.TabIndex = 0;
   			this.label30.Text = "D. Przychody podlegające opodatowaniu w roku\r\nbieżącym, ujęte w księgach rachunko" +
  			"wych lat ubiegłych,\r\nw tym:";
   			// 
   			// D0
   			// 
   			this.D0.AutoSelectText = false;
   			this.D0.BackColor = System.Drawing.SystemColors.Control;
   			this.D0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.D0.FocusedForeColor = System.Drawing.Color.Black;
   			this.D0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.D0.Hint = null;
   			this.D0.HintForeColor = System.Drawing.Color.Gray;
   			this.D0.Location = new System.Drawing.Point(360, 2);
   			this.D0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.D0.Name = "D0";
   			this.D0.ReadOnly = true;
   			this.D0.Size = new System.Drawing.Size(180, 26);
   			this.D0.TabIndex = 1;
   			// 
   			// panPodDoch_E
   			// 
   			this.panPodDoch_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_E.Controls.Add(this.label64);
   			this.panPodDoch_E.Controls.Add(this.E1p);
   			this.panPodDoch_E.Controls.Add(this.E2p);
   			this.panPodDoch_E.Controls.Add(this.E0p);
   			this.panPodDoch_E.Controls.Add(this.btnE);
   			this.panPodDoch_E.Controls.Add(this.E1);
   			this.panPodDoch_E.Controls.Add(this.E2);
   			this.panPodDoch_E.Controls.Add(this.label31);
   			this.panPodDoch_E.Controls.Add(this.E0);
   			this.panPodDoch_E.Location = new System.Drawing.Point(3, 352);
   			this.panPodDoch_E.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_E.Name = "panPodDoch_E";
   			this.panPodDoch_E.Size = new System.Drawing.Size(936, 70);
   			this.panPodDoch_E.TabIndex = 19;
   			// 
   			// label64
   			// 
   			this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label64.Location = new System.Drawing.Point(319, 34);
   			this.label64.Name = "label64";
   			this.label64.Size = new System.Drawing.Size(38, 18);
   			this.label64.TabIndex = 10;
   			this.label64.Text = "ub.rok";
   			// 
   			// E1p
   			// 
   			this.E1p.AutoSelectText = false;
   			this.E1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.E1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E1p.Hint = null;
   			this.E1p.HintForeColor = System.Drawing.Color.Gray;
   			this.E1p.Location = new System.Drawing.Point(550, 30);
   			this.E1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E1p.Name = "E1p";
   			this.E1p.Size = new System.Drawing.Size(180, 26);
   			this.E1p.TabIndex = 8;
   			this.E1p.Leave += new System.EventHandler(this.E1p_Leave);
   			// 
   			// E2p
   			// 
   			this.E2p.AutoSelectText = false;
   			this.E2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.E2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E2p.Hint = null;
   			this.E2p.HintForeColor = System.Drawing.Color.Gray;
   			this.E2p.Location = new System.Drawing.Point(740, 30);
   			this.E2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E2p.Name = "E2p";
   			this.E2p.Size = new System.Drawing.Size(180, 26);
   			this.E2p.TabIndex = 9;
   			this.E2p.Leave += new System.EventHandler(this.E2p_Leave);
   			// 
   			// E0p
   			// 
   			this.E0p.AutoSelectText = false;
   			this.E0p.BackColor = System.Drawing.SystemColors.Control;
   			this.E0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.E0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E0p.Hint = null;
   			this.E0p.HintForeColor = System.Drawing.Color.Gray;
   			this.E0p.Location = new System.Drawing.Point(360, 30);
   			this.E0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E0p.Name = "E0p";
   			this.E0p.ReadOnly = true;
   			this.E0p.Size = new System.Drawing.Size(180, 26);
   			this.E0p.TabIndex = 7;
   			// 
   			// btnE
   			// 
   			this.btnE.Location = new System.Drawing.Point(322, 7);
   			this.btnE.Name = "btnE";
   			this.btnE.Size = new System.Drawing.Size(32, 23);
   			this.btnE.TabIndex = 6;
   			this.btnE.Text = "...";
   			this.btnE.UseVisualStyleBackColor = true;
   			this.btnE.Click += new System.EventHandler(this.btnE_Click);
   			// 
   			// E1
   			// 
   			this.E1.AutoSelectText = false;
   			this.E1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E1.FocusedForeColor = System.Drawing.Color.Black;
   			this.E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E1.Hint = null;
   			this.E1.HintForeColor = System.Drawing.Color.Gray;
   			this.E1.Location = new System.Drawing.Point(550, 2);
   			this.E1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E1.Name = "E1";
   			this.E1.Size = new System.Drawing.Size(180, 26);
   			this.E1.TabIndex = 2;
   			this.E1.Leave += new System.EventHandler(this.E1_Leave);
   			// 
   			// E2
   			// 
   			this.E2.AutoSelectText = false;
   			this.E2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E2.FocusedForeColor = System.Drawing.Color.Black;
   			this.E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E2.Hint = null;
   			this.E2.HintForeColor = System.Drawing.Color.Gray;
   			this.E2.Location = new System.Drawing.Point(740, 2);
   			this.E2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E2.Name = "E2";
   			this.E2.Size = new System.Drawing.Size(180, 26);
   			this.E2.TabIndex = 3;
   			this.E2.Leave += new System.EventHandler(this.E2_Leave);
   			// 
   			// label31
   			// 
   			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label31.Location = new System.Drawing.Point(1, 1);
   			this.label31.Name = "label31";
   			this.label31.Size = new System.Drawing.Size(312, 69);
   			this.label31.TabIndex = 0;
   			this.label31.Text = "E. Koszty niestanowiące kosztów uzyskania przychodów\r\n(trwałe różnice pomiędzy zys" +
  			"kiem/stratą dla celów\r\nrachunkowych a dochodem/stratą dla celów \r\npodatkowych )" +
  			", w tym:";
   			// 
   			// E0
   			// 
   			this.E0.AutoSelectText = false;
   			this.E0.BackColor = System.Drawing.SystemColors.Control;
   			this.E0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.E0.FocusedForeColor = System.Drawing.Color.Black;
   			this.E0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.E0.Hint = null;
   			this.E0.HintForeColor = System.Drawing.Color.Gray;
   			this.E0.Location = new System.Drawing.Point(360, 2);
   			this.E0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.E0.Name = "E0";
   			this.E0.ReadOnly = true;
   			this.E0.Size = new System.Drawing.Size(180, 26);
   			this.E0.TabIndex = 1;
   			// 
   			// panPodDoch_F
   			// 
   			this.panPodDoch_F.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_F.Controls.Add(this.label65);
   			this.panPodDoch_F.Controls.Add(this.F1p);
   			this.panPodDoch_F.Controls.Add(this.F2p);
   			this.panPodDoch_F.Controls.Add(this.F0p);
   			this.panPodDoch_F.Controls.Add(this.btnF);
   			this.panPodDoch_F.Controls.Add(this.F1);
   			this.panPodDoch_F.Controls.Add(this.F2);
   			this.panPodDoch_F.Controls.Add(this.label32);
   			this.panPodDoch_F.Controls.Add(this.F0);
   			this.panPodDoch_F.Location = new System.Drawing.Point(3, 430);
   			this.panPodDoch_F.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_F.Name = "panPodDoch_F";
   			this.panPodDoch_F.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_F.TabIndex = 20;
   			// 
   			// label65
   			// 
   			this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label65.Location = new System.Drawing.Point(319, 38);
   			this.label65.Name = "label65";
   			this.label65.Size = new System.Drawing.Size(38, 18);
   			this.label65.TabIndex = 11;
   			this.label65.Text = "ub.rok";
   			// 
   			// F1p
   			// 
   			this.F1p.AutoSelectText = false;
   			this.F1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.F1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F1p.Hint = null;
   			this.F1p.HintForeColor = System.Drawing.Color.Gray;
   			this.F1p.Location = new System.Drawing.Point(550, 30);
   			this.F1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F1p.Name = "F1p";
   			this.F1p.Size = new System.Drawing.Size(180, 26);
   			this.F1p.TabIndex = 8;
   			this.F1p.Leave += new System.EventHandler(this.F1p_Leave);
   			// 
   			// F2p
   			// 
   			this.F2p.AutoSelectText = false;
   			this.F2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.F2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F2p.Hint = null;
   			this.F2p.HintForeColor = System.Drawing.Color.Gray;
   			this.F2p.Location = new System.Drawing.Point(740, 30);
   			this.F2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F2p.Name = "F2p";
   			this.F2p.Size = new System.Drawing.Size(180, 26);
   			this.F2p.TabIndex = 9;
   			this.F2p.Leave += new System.EventHandler(this.F2p_Leave);
   			// 
   			// F0p
   			// 
   			this.F0p.AutoSelectText = false;
   			this.F0p.BackColor = System.Drawing.SystemColors.Control;
   			this.F0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.F0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F0p.Hint = null;
   			this.F0p.HintForeColor = System.Drawing.Color.Gray;
   			this.F0p.Location = new System.Drawing.Point(360, 30);
   			this.F0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F0p.Name = "F0p";
   			this.F0p.ReadOnly = true;
   			this.F0p.Size = new System.Drawing.Size(180, 26);
   			this.F0p.TabIndex = 7;
   			// 
   			// btnF
   			// 
   			this.btnF.Location = new System.Drawing.Point(322, 7);
   			this.btnF.Name = "btnF";
   			this.btnF.Size = new System.Drawing.Size(32, 23);
   			this.btnF.TabIndex = 6;
   			this.btnF.Text = "...";
   			this.btnF.UseVisualStyleBackColor = true;
   			this.btnF.Click += new System.EventHandler(this.btnF_Click);
   			// 
   			// F1
   			// 
   			this.F1.AutoSelectText = false;
   			this.F1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F1.FocusedForeColor = System.Drawing.Color.Black;
   			this.F1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F1.Hint = null;
   			this.F1.HintForeColor = System.Drawing.Color.Gray;
   			this.F1.Location = new System.Drawing.Point(550, 2);
   			this.F1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F1.Name = "F1";
   			this.F1.Size = new System.Drawing.Size(180, 26);
   			this.F1.TabIndex = 2;
   			this.F1.Leave += new System.EventHandler(this.F1_Leave);
   			// 
   			// F2
   			// 
   			this.F2.AutoSelectText = false;
   			this.F2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F2.FocusedForeColor = System.Drawing.Color.Black;
   			this.F2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F2.Hint = null;
   			this.F2.HintForeColor = System.Drawing.Color.Gray;
   			this.F2.Location = new System.Drawing.Point(740, 2);
   			this.F2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F2.Name = "F2";
   			this.F2.Size = new System.Drawing.Size(180, 26);
   			this.F2.TabIndex = 3;
   			this.F2.Leave += new System.EventHandler(this.F2_Leave);
   			// 
   			// label32
   			// 
   			this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label32.Location = new System.Drawing.Point(1, 1);
   			this.label32.Name = "label32";
   			this.label32.Size = new System.Drawing.Size(312, 55);
   			this.label32.TabIndex = 0;
   			this.label32.Text = "F. Koszty nieuznawane za koszty uzyskania przychodów\r\nw bieżącym roku, w tym:";
   			// 
   			// F0
   			// 
   			this.F0.AutoSelectText = false;
   			this.F0.BackColor = System.Drawing.SystemColors.Control;
   			this.F0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.F0.FocusedForeColor = System.Drawing.Color.Black;
   			this.F0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.F0.Hint = null;
   			this.F0.HintForeColor = System.Drawing.Color.Gray;
   			this.F0.Location = new System.Drawing.Point(360, 2);
   			this.F0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.F0.Name = "F0";
   			this.F0.ReadOnly = true;
   			this.F0.Size = new System.Drawing.Size(180, 26);
   			this.F0.TabIndex = 1;
   			// 
   			// panPodDoch_G
   			// 
   			this.panPodDoch_G.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_G.Controls.Add(this.label66);
   			this.panPodDoch_G.Controls.Add(this.G1p);
   			this.panPodDoch_G.Controls.Add(this.G2p);
   			this.panPodDoch_G.Controls.Add(this.G0p);
   			this.panPodDoch_G.Controls.Add(this.btnG);
   			this.panPodDoch_G.Controls.Add(this.G1);
   			this.panPodDoch_G.Controls.Add(this.G2);
   			this.panPodDoch_G.Controls.Add(this.label33);
   			this.panPodDoch_G.Controls.Add(this.G0);
   			this.panPodDoch_G.Location = new System.Drawing.Point(3, 498);
   			this.panPodDoch_G.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_G.Name = "panPodDoch_G";
   			this.panPodDoch_G.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_G.TabIndex = 21;
   			// 
   			// label66
   			// 
   			this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label66.Location = new System.Drawing.Point(316, 37);
   			this.label66.Name = "label66";
   			this.label66.Size = new System.Drawing.Size(38, 18);
   			this.label66.TabIndex = 11;
   			this.label66.Text = "ub.rok";
   			// 
   			// G1p
   			// 
   			this.G1p.AutoSelectText = false;
   			this.G1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.G1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G1p.Hint = null;
   			this.G1p.HintForeColor = System.Drawing.Color.Gray;
   			this.G1p.Location = new System.Drawing.Point(550, 30);
   			this.G1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G1p.Name = "G1p";
   			this.G1p.Size = new System.Drawing.Size(180, 26);
   			this.G1p.TabIndex = 8;
   			this.G1p.Leave += new System.EventHandler(this.G1p_Leave);
   			// 
   			// G2p
   			// 
   			this.G2p.AutoSelectText = false;
   			this.G2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.G2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G2p.Hint = null;
   			this.G2p.HintForeColor = System.Drawing.Color.Gray;
   			this.G2p.Location = new System.Drawing.Point(740, 30);
   			this.G2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G2p.Name = "G2p";
   			this.G2p.Size = new System.Drawing.Size(180, 26);
   			this.G2p.TabIndex = 9;
   			this.G2p.Leave += new System.EventHandler(this.G2p_Leave);
   			// 
   			// G0p
   			// 
   			this.G0p.AutoSelectText = false;
   			this.G0p.BackColor = System.Drawing.SystemColors.Control;
   			this.G0p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G0p.FocusedForeColor = System.Drawing.Color.Black;
   			this.G0p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G0p.Hint = null;
   			this.G0p.HintForeColor = System.Drawing.Color.Gray;
   			this.G0p.Location = new System.Drawing.Point(360, 30);
   			this.G0p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G0p.Name = "G0p";
   			this.G0p.ReadOnly = true;
   			this.G0p.Size = new System.Drawing.Size(180, 26);
   			this.G0p.TabIndex = 7;
   			// 
   			// btnG
   			// 
   			this.btnG.Location = new System.Drawing.Point(322, 7);
   			this.btnG.Name = "btnG";
   			this.btnG.Size = new System.Drawing.Size(32, 23);
   			this.btnG.TabIndex = 6;
   			this.btnG.Text = "...";
   			this.btnG.UseVisualStyleBackColor = true;
   			this.btnG.Click += new System.EventHandler(this.btnG_Click);
   			// 
   			// G1
   			// 
   			this.G1.AutoSelectText = false;
   			this.G1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G1.FocusedForeColor = System.Drawing.Color.Black;
   			this.G1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G1.Hint = null;
   			this.G1.HintForeColor = System.Drawing.Color.Gray;
   			this.G1.Location = new System.Drawing.Point(550, 2);
   			this.G1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G1.Name = "G1";
   			this.G1.Size = new System.Drawing.Size(180, 26);
   			this.G1.TabIndex = 2;
   			this.G1.Leave += new System.EventHandler(this.G1_Leave);
   			// 
   			// G2
   			// 
   			this.G2.AutoSelectText = false;
   			this.G2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G2.FocusedForeColor = System.Drawing.Color.Black;
   			this.G2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G2.Hint = null;
   			this.G2.HintForeColor = System.Drawing.Color.Gray;
   			this.G2.Location = new System.Drawing.Point(740, 2);
   			this.G2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G2.Name = "G2";
   			this.G2.Size = new System.Drawing.Size(180, 26);
   			this.G2.TabIndex = 3;
   			this.G2.Leave += new System.EventHandler(this.G2_Leave);
   			// 
   			// label33
   			// 
   			this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label33.Location = new System.Drawing.Point(1, 1);
   			this.label33.Name = "label33";
   			this.label33.Size = new System.Drawing.Size(312, 54);
   			this.label33.TabIndex = 0;
   			this.label33.Text = "G. Koszty uznawane za koszty uzyskania przychodów w\r\nroku bieżącymujete w księgac" +
  			"h lat ubiegłych, w tym:";
   			// 
   			// G0
   			// 
   			this.G0.AutoSelectText = false;
   			this.G0.BackColor = System.Drawing.SystemColors.Control;
   			this.G0.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.G0.FocusedForeColor = System.Drawing.Color.Black;
   			this.G0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.G0.Hint = null;
   			this.G0.HintForeColor = System.Drawing.Color.Gray;
   			this.G0.Location = new System.Drawing.Point(360, 2);
   			this.G0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.G0.Name = "G0";
   			this.G0.ReadOnly = true;
   			this.G0.Size = new System.Drawing.Size(180, 26);
   			this.G0.TabIndex = 1;
   			// 
   			// panPodDoch_H
   			// 
   			this.panPodDoch_H.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
  			| System.Windows.Forms.AnchorStyles.Right)));
   			this.panPodDoch_H.Controls.Add(this.label67);
   			this.panPodDoch_H.Controls.Add(this.H1p);
   			this.panPodDoch_H.Controls.Add(this.H2p);
   			this.panPodDoch_H.Controls.Add(this.H0p);
   			this.panPodDoch_H.Controls.Add(this.btnH);
   			this.panPodDoch_H.Controls.Add(this.H1);
   			this.panPodDoch_H.Controls.Add(this.H2);
   			this.panPodDoch_H.Controls.Add(this.label34);
   			this.panPodDoch_H.Controls.Add(this.H0);
   			this.panPodDoch_H.Location = new System.Drawing.Point(3, 566);
   			this.panPodDoch_H.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.panPodDoch_H.Name = "panPodDoch_H";
   			this.panPodDoch_H.Size = new System.Drawing.Size(936, 60);
   			this.panPodDoch_H.TabIndex = 22;
   			// 
   			// label67
   			// 
   			this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
   			this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.label67.Location = new System.Drawing.Point(319, 32);
   			this.label67.Name = "label67";
   			this.label67.Size = new System.Drawing.Size(38, 18);
   			this.label67.TabIndex = 11;
   			this.label67.Text = "ub.rok";
   			// 
   			// H1p
   			// 
   			this.H1p.AutoSelectText = false;
   			this.H1p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.H1p.FocusedForeColor = System.Drawing.Color.Black;
   			this.H1p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.H1p.Hint = null;
   			this.H1p.HintForeColor = System.Drawing.Color.Gray;
   			this.H1p.Location = new System.Drawing.Point(550, 30);
   			this.H1p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.H1p.Name = "H1p";
   			this.H1p.Size = new System.Drawing.Size(180, 26);
   			this.H1p.TabIndex = 8;
   			this.H1p.Leave += new System.EventHandler(this.H1p_Leave);
   			// 
   			// H2p
   			// 
   			this.H2p.AutoSelectText = false;
   			this.H2p.FocusedBackColor = System.Drawing.Color.LemonChiffon;
   			this.H2p.FocusedForeColor = System.Drawing.Color.Black;
   			this.H2p.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
   			this.H2p.Hint = null;
   			this.H2p.HintForeColor = System.Drawing.Color.Gray;
   			this.H2p.Location = new System.Drawing.Point(740, 30);
   			this.H2p.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
   			this.H2p.Name = "H2p";
   			this.H2p.Size = new System.Drawing.Size(180, 26);
   			this.H2p.TabIndex = 9;
    }
  }
}
