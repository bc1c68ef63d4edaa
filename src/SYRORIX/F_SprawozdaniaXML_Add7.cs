using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	/// <summary>
	/// Summary description for F_SprawozdaniaXML_Add7.
	/// </summary>
	public class F_SprawozdaniaXML_Add7 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Key of the fksSprFinS row being edited; OpenData places it straight into the SELECT
		/// text.
		/// </summary>
		private readonly int _ID;
		/// <summary>
		/// Single binding source between dt and all text boxes. Its current item is the row drv
		/// points at, and ResetCurrentItem makes the boxes show values written straight into drv.
		/// </summary>
		private readonly BindingSource bs = new BindingSource();
		
		/// <summary>
		/// Holds the loaded row: eight computed item totals first, then every column of the table.
		/// </summary>
		DataTable dt = new DataTable();
		/// <summary>
		/// The row being edited, taken from bs once loading succeeds; every calculation handler and
		/// SaveData read and write through it.
		/// </summary>
		DataRowView drv;
		/// <summary>
		/// Built in OpenData; its UpdateCommand is what SaveData runs to write the edited columns
		/// back.
		/// </summary>
		SqlDataAdapter da;

		private System.ComponentModel.IContainer components;
		private ErrorProvider errorProv;
		private Panel panKeys;
		private Button btnExit;
		private Button btnSave;
		private Panel panel3;
		private Label lJedn;
		private FlowLayoutPanel panD;
		private Panel panel18;
		private Label label39;
		private Label label27;
		private Label label26;
		private Label label38;
		private Panel panel8;
		private Label lRok;
		private Label label25;
		private gnTextBoxCtrl A0;
		private Panel panel9;
		private gnTextBoxCtrl B1;
		private gnTextBoxCtrl B2;
		private Label label28;
		private gnTextBoxCtrl B0;
		private Panel panel10;
		private gnTextBoxCtrl C1;
		private gnTextBoxCtrl C2;
		private Label label29;
		private gnTextBoxCtrl C0;
		private Panel panel11;
		private gnTextBoxCtrl D1;
		private gnTextBoxCtrl D2;
		private Label label30;
		private gnTextBoxCtrl D0;
		private Panel panel12;
		private gnTextBoxCtrl E1;
		private gnTextBoxCtrl E2;
		private Label label31;
		private gnTextBoxCtrl E0;
		private Panel panel13;
		private gnTextBoxCtrl F1;
		private gnTextBoxCtrl F2;
		private Label label32;
		private gnTextBoxCtrl F0;
		private Panel panel14;
		private gnTextBoxCtrl G1;
		private gnTextBoxCtrl G2;
		private Label label33;
		private gnTextBoxCtrl G0;
		private Panel panel15;
		private gnTextBoxCtrl H1;
		private gnTextBoxCtrl H2;
		private Label label34;
		private gnTextBoxCtrl H0;
		private Panel panel16;
		private gnTextBoxCtrl I1;
		private gnTextBoxCtrl I2;
		private Label label35;
		private gnTextBoxCtrl I0;
		private Panel panel17;
		private gnTextBoxCtrl J0;
		private Label label36;
		private Panel panel19;
		private Label label37;
		private gnTextBoxCtrl K0;
		private Button btnB;
		private Button btnC;
		private Button btnD;
		private Button btnE;
		private Button btnF;
		private Button btnG;
		private Button btnH;
		private Button btnI;
		DataTable dtFirma = new DataTable();
		/// <summary>
		/// Only stores the key; nothing is read from the database until the Shown event runs
		/// OpenData.
		/// </summary>
		public F_SprawozdaniaXML_Add7(int ID)
		{
			InitializeComponent();
			_ID = ID;
		}
		#region "Daty, walidacja i sprawdzenia"

        /// <summary>
        /// Saves only when the enabled child controls pass validation and the form's own Validate
        /// succeeds, which also commits the focused control's value. On success the form closes
        /// with OK. On an SqlException the error is reported and the form stays open with the edits
        /// kept, so saving can be retried.
        /// </summary>
        private void SaveData()
		{
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (this.Validate())
				{
					try 
					{
						// The audit values are set on the row itself, so they reach the
						// @Uzytkownik and @Aktualizacja parameters through their source columns
						// like every other value.
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;//bez strefy czasowej
						// Ends the edit opened in OpenData so the row's Current version holds the
						// new values, which every update parameter reads.
						bs.EndEdit();
						// Runs UpdateCommand for rows whose state is Modified. The computed totals
						// KB0 to KI0 are not in the UPDATE, so only the parts, A, J, K and the
						// audit columns are stored.
						da.Update(dt);
						// Setting DialogResult to OK tells the caller the row was saved; Close
						// then ends the dialog.
						DialogResult = DialogResult.OK;
						Close();
					}
					catch(SqlException ee)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(ee);
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}

        /// <summary>
        /// Otwieranie danych.
        /// </summary>
        private void OpenData()
        {
            // Set only when the query, the adapter setup and the fill all succeed, so binding is
            // skipped after any failure and drv stays null.
            bool flaga = false;
            try
            {
                // The first eight output columns are the totals of items B to I, each the sum of
                // its two parts with NULL counted as 0; for example KB1 = 100 and KB2 = NULL give
                // KB0 = 100. Their order matters, because the ReadOnly loop below addresses them
                // by positions 0 to 7.
                SqlCommand mycom = new("select " +
                    "KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),"+
                    "KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),"+
                    "KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0),* "+
                    $"FROM fksSprFinS WHERE ID={_ID}", lanroVio.CommonInfo.Conn);
                da = new(mycom);
                // AddWithKey also loads the key and column flags from the schema, so the
                // expression columns arrive marked read-only.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                //Aktualizacja
                SqlCommand cmdUpdate = new(
                    @"UPDATE fksSprFinS
                        SET KA0=@KA0,KB1=@KB1,KB2=@KB2,KC1=@KC1,KC2=@KC2,KD1=@KD1,KD2=@KD2,KE1=@KE1,KE2=@KE2,KF1=@KF1,KF2=@KF2,
                        KG1=@KG1,KG2=@KG2,KH1=@KH1,KH2=@KH2,KI1=@KI1,KI2=@KI2,KJ0=@KJ0,KK0=@KK0,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  
                        WHERE ID=@ID", da.SelectCommand.Connection);
                // Each parameter is tied to the column of the same name and reads the row's
                // Current version, so the UPDATE sends the values as edited. ID feeds only the
                // WHERE clause.
                string par = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int, 4, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KA0";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KB1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KB2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KC1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KC2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KD1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KD2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KE1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KE2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KF1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KF2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KG1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KG2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KH1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KH2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KI1";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KI2";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KJ0";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "KK0";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Money, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime, 8, par));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                par = "Uzytkownik";
                // This parameter is created without a size or a source column, so the source
                // column is set two lines below. Its value then comes from the Uzytkownik column
                // like the others.
                cmdUpdate.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + par].SourceColumn = par;
                da.UpdateCommand = cmdUpdate;

                da.Fill(dt);
                // The computed totals come back read-only. They are made writable because PozPD
                // and Doch1 store recalculated totals into KB0 to KI0, which would otherwise
                // throw. These indexes must follow the order of the computed columns in the
                // SELECT.
                dt.Columns[0].ReadOnly = false;
                dt.Columns[1].ReadOnly = false;
                dt.Columns[2].ReadOnly = false;
                dt.Columns[3].ReadOnly = false;
                dt.Columns[4].ReadOnly = false;
                dt.Columns[5].ReadOnly = false;
                dt.Columns[6].ReadOnly = false;
                dt.Columns[7].ReadOnly = false;
                // Reached only when nothing above threw, so binding below runs on a filled table.
                flaga = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            if (flaga)
            {
                bs.DataSource = dt;
                // The first loaded row becomes the edited row. BeginEdit opens an edit that
                // SaveData closes with bs.EndEdit before updating.
                drv = bs.Current as DataRowView;
                drv.BeginEdit();
                //A
                A0.DataBindings.Add("Text", bs, "KA0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //B
                B0.DataBindings.Add("Text", bs, "KB0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                // Every box is bound with formatting on and shows its value as N2 (two decimals
                // with group separators). Each change of text is pushed into the row at once, so
                // the row already holds the typed value before the Leave handlers parse and round
                // it again.
                B1.DataBindings.Add("Text", bs, "KB1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                B2.DataBindings.Add("Text", bs, "KB2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //C
                C0.DataBindings.Add("Text", bs, "KC0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                C1.DataBindings.Add("Text", bs, "KC1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                C2.DataBindings.Add("Text", bs, "KC2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //D
                D0.DataBindings.Add("Text", bs, "KD0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                D1.DataBindings.Add("Text", bs, "KD1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                D2.DataBindings.Add("Text", bs, "KD2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //E
                E0.DataBindings.Add("Text", bs, "KE0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                E1.DataBindings.Add("Text", bs, "KE1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                E2.DataBindings.Add("Text", bs, "KE2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //F
                F0.DataBindings.Add("Text", bs, "KF0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                F1.DataBindings.Add("Text", bs, "KF1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                F2.DataBindings.Add("Text", bs, "KF2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //G
                G0.DataBindings.Add("Text", bs, "KG0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                G1.DataBindings.Add("Text", bs, "KG1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                G2.DataBindings.Add("Text", bs, "KG2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //H
                H0.DataBindings.Add("Text", bs, "KH0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                H1.DataBindings.Add("Text", bs, "KH1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                H2.DataBindings.Add("Text", bs, "KH2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //I
                I0.DataBindings.Add("Text", bs, "KI0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                I1.DataBindings.Add("Text", bs, "KI1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                I2.DataBindings.Add("Text", bs, "KI2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //J
                J0.DataBindings.Add("Text", bs, "KJ0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                //K
                K0.DataBindings.Add("Text", bs, "KK0", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            }
        }

        #endregion

        private void F_SprawozdaniaXML_Add7_Load(object sender, EventArgs e)
		{
		
		}

		/// <summary>
		/// Data is loaded when the form first appears. The unit name and year labels are filled
		/// only when a row was loaded.
		/// </summary>
		private void F_SprawozdaniaXML_Add7_Shown(object sender, EventArgs e)
		{
			OpenData();
			//info
			if (drv != null)
			{
				lJedn.Text=(string)drv["NazwaSiedziba"];
				lRok.Text=(string)drv["RokObr"];
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before the focused control. Keys found in the shared
		/// accelerator table run Exit or Save.
		/// </summary>
		private void F_SprawozdaniaXML_Add7_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
			if(lanroVio.Parametry.accelHash.ContainsKey(key))
			{
				switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
				}
				// Handled is set for every key found in the table, including one that matches
				// neither case, so such keys do not reach the focused control.
				e.Handled = true;
			}
		}

		#region "Przeliczanie"

		/// <summary>
		/// Replaces the bound value of A with its rounded parse, then rebuilds J and K because A
		/// enters the sum.
		/// </summary>
		private void A0_Leave(object sender, EventArgs e)
		{
			drv["KA0"]=KwotaPD(A0.Text);
			SumaPD();
		}

		/// <summary>
		/// Turns typed text into an amount. Empty text, and text Convert.ToDecimal cannot parse
		/// under the current culture, both give 0. Anything else is rounded to two places with
		/// midpoints away from zero, so a parsed 12.345 becomes 12.35 and -0.005 becomes -0.01.
		/// </summary>
		private static decimal KwotaPD(string xx)
		{
			decimal k = 0;
			if (xx.Length > 0)
			{
				try
				{
					k = Convert.ToDecimal(xx);
				}
				catch
				{
					k = 0;
				}
				k = Math.Round(k, 2, MidpointRounding.AwayFromZero);
			}
			return k;
		}

        /// <summary>
        /// Sumuje poszczególne poz. A-I, przypisuje do KJ, wylicza KK na podstawie J.
        /// </summary>
        private void SumaPD()
        {
            // The opening reset shows totals just stored by PozPD or Doch1, which do not refresh
            // the boxes themselves.
            bs.ResetCurrentItem();
            decimal d;
            d = 0.0M;
            // Tax base J = A − B − C + D + E + F − G − H + I, with each missing value counted as
            // 0. For example, A=1000, B=100, C=50, D=20, E=30, F=0, G=10, H=40, I=5 gives J = 855.
            if (drv["KA0"] != DBNull.Value)
            {
                d = d + ((decimal)drv["KA0"]);
            }
            if (drv["KB0"] != DBNull.Value)
            {
                d = d - ((decimal)drv["KB0"]);
            }
            if (drv["KC0"] != DBNull.Value)
            {
                d = d - ((decimal)drv["KC0"]);
            }
            if (drv["KD0"] != DBNull.Value)
            {
                d = d + ((decimal)drv["KD0"]);
            }
            if (drv["KE0"] != DBNull.Value)
            {
                d = d + ((decimal)drv["KE0"]);
            }
            if (drv["KF0"] != DBNull.Value)
            {
                d = d + ((decimal)drv["KF0"]);
            }
            if (drv["KG0"] != DBNull.Value)
            {
                d = d - ((decimal)drv["KG0"]);
            }
            if (drv["KH0"] != DBNull.Value)
            {
                d = d - ((decimal)drv["KH0"]);
            }
            if (drv["KI0"] != DBNull.Value)
            {
                d = d + ((decimal)drv["KI0"]);
            }
            // J is stored before the tax is derived, so J0 shows the full base, even a negative
            // one, while K is floored below. This overwrites any value typed into J0 earlier.
            drv["KJ0"] = d;
            // Tax K is 19% of J, rounded to two places away from zero and never below 0. J = 855
            // gives 162.45, J = 10.03 gives 1.9057 and then 1.91, and any negative J gives 0.
            d = (d * 19) / 100;
            d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
            if (d < 0)
            {
                d = 0;
            }
            drv["KK0"] = d;
            // The final reset shows the new J and K in their bound boxes.
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Stores the parsed edited part in x1 and sets the total x0 = x1 + x2, with NULL counted
        /// as 0. Callers pass the edited part as x1 and its sibling as x2, so B2_Leave passes KB2
        /// and then KB1. Typing 200 into B2 with KB1 = 100 gives KB0 = 300. The total is displayed
        /// by the reset at the start of SumaPD, which every caller runs next.
        /// </summary>
        private void PozPD(string x0, string x1, string x2, string xx)
        {
            drv[x1] = KwotaPD(xx);
            bs.ResetCurrentItem();
            decimal d;
            d = 0.0M;
            // KwotaPD always returns a decimal, so the x1 check always passes; only the sibling x2
            // can still be NULL.
            if (drv[x1] != DBNull.Value)
            {
                d = d + ((decimal)drv[x1]);
            }
            if (drv[x2] != DBNull.Value)
            {
                d = d + ((decimal)drv[x2]);
            }
            drv[x0] = d;
        }

        /// <summary>
        /// Each part handler in this group rebuilds one item total and then J and K. The names of
        /// parts 1 and 2 swap places between the two handlers of an item.
        /// </summary>
        private void B1_Leave(object sender, EventArgs e)
        {
            PozPD("KB0", "KB1", "KB2", B1.Text);
            SumaPD();
        }

        private void B2_Leave(object sender, EventArgs e)
        {
            PozPD("KB0", "KB2", "KB1", B2.Text);
            SumaPD();
        }

        private void C1_Leave(object sender, EventArgs e)
        {
            PozPD("KC0", "KC1", "KC2", C1.Text);
            SumaPD();
        }

        private void C2_Leave(object sender, EventArgs e)
        {
            PozPD("KC0", "KC2", "KC1", C2.Text);
            SumaPD();
        }

        private void D1_Leave(object sender, EventArgs e)
        {
            PozPD("KD0", "KD1", "KD2", D1.Text);
            SumaPD();
        }

        private void D2_Leave(object sender, EventArgs e)
        {
            PozPD("KD0", "KD2", "KD1", D2.Text);
            SumaPD();
        }

        private void E1_Leave(object sender, EventArgs e)
        {
            PozPD("KE0", "KE1", "KE2", E1.Text);
            SumaPD();
        }

        private void E2_Leave(object sender, EventArgs e)
        {
            PozPD("KE0", "KE2", "KE1", E2.Text);
            SumaPD();
        }

        private void F1_Leave(object sender, EventArgs e)
        {
            PozPD("KF0", "KF1", "KF2", F1.Text);
            SumaPD();
        }

        private void F2_Leave(object sender, EventArgs e)
        {
            PozPD("KF0", "KF2", "KF1", F2.Text);
            SumaPD();
        }

        private void G1_Leave(object sender, EventArgs e)
        {
            PozPD("KG0", "KG1", "KG2", G1.Text);
            SumaPD();
        }

        private void G2_Leave(object sender, EventArgs e)
        {
            PozPD("KG0", "KG2", "KG1", G2.Text);
            SumaPD();
        }

        private void H1_Leave(object sender, EventArgs e)
        {
            PozPD("KH0", "KH1", "KH2", H1.Text);
            SumaPD();
        }

        private void H2_Leave(object sender, EventArgs e)
        {
            PozPD("KH0", "KH2", "KH1", H2.Text);
            SumaPD();
        }

        private void I1_Leave(object sender, EventArgs e)
        {
            PozPD("KI0", "KI1", "KI2", I1.Text);
            SumaPD();
        }

        private void I2_Leave(object sender, EventArgs e)
        {
            PozPD("KI0", "KI2", "KI1", I2.Text);
            SumaPD();
        }

        private void J0_Leave(object sender, EventArgs e)
        {
            //JPODATEK
            bs.ResetCurrentItem();
            decimal d;
            d = 0.0M;
            if (drv["KJ0"] != DBNull.Value)
            {
                d = ((decimal)drv["KJ0"]);
            }
            d = (d * 19) / 100;
            d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
            if (d < 0)
            {
                d = 0;
            }
            drv["KK0"] = d;
            bs.ResetCurrentItem();
        }
        /// <summary>
        /// Strona pogłówna
        /// </summary>
        private void Doch1(F_SprawozdaniaXML_Doch1.TypNoty Co, string Napis)
        {
            // Opens the detail dialog for one item of this row. Only if it closes with OK are the
            // item's parts and total reloaded from the detail table, replacing whatever was typed
            // in the boxes.
            if (drv["ID"] != DBNull.Value)
            {
                // The row's ID selects both the detail rows the dialog works on and the rows
                // summed afterwards.
                int x0 = (int)drv["ID"];
                bool flaga = false; //grupowanie se sprawozdaniem ale tkylko strona główna
                using F_SprawozdaniaXML_Doch1 F = new(-1, x0, Co, flaga, Napis);
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // Sums the detail rows of this statement and item type: Kw1 and Kw2 are the
                    // two parts, and Kw is their total with NULL parts counted as 0. An aggregate
                    // without GROUP BY returns one row even when nothing matches, and the IsNull
                    // wrappers turn that case into zeros, so the casts below get values.
                    string mycom = $"SELECT Kw1=IsNull(Sum(Kwota1),0),Kw2=IsNull(SUM(Kwota2),0), Kw=IsNull(SUM(IsNull(Kwota1,0)+IsNull(kwota2,0)),0)\r\n" +
                        $"FROM fksSprFinU WHERE (ID_fksSprFinS={x0})   AND (Typ={(byte)Co})";
                    decimal ko, k1, k2;
                    ko = 0;
                    k1 = 0;
                    k2 = 0;
                    DataTable SF = lanroVio.CommonInfo.OpenSQLDataTable(mycom, false, null);
                    if (SF.Rows.Count > 0)
                    {
                        ko = (decimal)SF.Rows[0]["Kw"];
                        k1 = (decimal)SF.Rows[0]["Kw1"];
                        k2 = (decimal)SF.Rows[0]["Kw2"];
                    }
                    // Each item type copies its three sums into its own columns, refreshes the
                    // boxes and rebuilds J and K. Any other type leaves the row unchanged.
                    switch (Co)
                    {
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochB:
                            drv["KB0"] = ko;
                            drv["KB1"] = k1;
                            drv["KB2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochC:
                            drv["KC0"] = ko;
                            drv["KC1"] = k1;
                            drv["KC2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochD:
                            drv["KD0"] = ko;
                            drv["KD1"] = k1;
                            drv["KD2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochE:
                            drv["KE0"] = ko;
                            drv["KE1"] = k1;
                            drv["KE2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochF:
                            drv["KF0"] = ko;
                            drv["KF1"] = k1;
                            drv["KF2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochG:
                            drv["KG0"] = ko;
                            drv["KG1"] = k1;
                            drv["KG2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochH:
                            drv["KH0"] = ko;
                            drv["KH1"] = k1;
                            drv["KH2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        case F_SprawozdaniaXML_Doch1.TypNoty.PodDochI:
                            drv["KI0"] = ko;
                            drv["KI1"] = k1;
                            drv["KI2"] = k2;
                            bs.ResetCurrentItem();
                            SumaPD();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void btnB_Click(object sender, EventArgs e)
        {
            // Each "..." button opens the detail dialog for its item, passing the item's type and
            // its full heading as the caption.
            Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochB, "B. Przychody zwolnione z opodatowania (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych, a dochodem / stratą dla celów podatkowych), w tym:");
		}

		private void btnC_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochC, "C. Przychody niepodlegające opodatkwaniu w roku bieżącym, w tym: ");
		}

		private void btnD_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochD, "D. Przychody podlegające opodatowaniu w roku bieżącym, ujęte w księgach rachunkowych lat ubiegłych,w tym: ");
		}

		private void btnE_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochE, "E. Koszty niestanowiące kosztów uzyskania przychodów (trwałe różnice pomiędzy zyskiem / stratą dla celów rachunkowych a dochodem / stratą dla celów podatkowych), w tym: ");
		}

		private void btnF_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochF, "F. Koszty nieuznawane za koszty uzyskania przychodów w bieżącym roku, w tym: ");
		}

		private void btnG_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochG, "G. Koszty uznawane za koszty uzyskania przychodów w roku bieżącym ujete w księgach lat ubiegłych, w tym: ");
		}

		private void btnH_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochH, "H. Strata z lat ubiegłych, w tym:");
		}

		private void btnI_Click(object sender, EventArgs e)
		{
			Doch1(F_SprawozdaniaXML_Doch1.TypNoty.PodDochI, "I. Inne zmiany podstawy opodatkowania, w tym:");
		}
        #endregion

        #region InitializeComponents
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposes the container and the components it owns, such as errorProv, before the
			// base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a right-hand panel with Save and Exit, a header label for the unit,
		/// and a scrolling flow with one panel per item. Exit has CausesValidation off and
		/// DialogResult Cancel, so the form can be left with invalid input, and AutoValidate lets
		/// focus leave invalid controls. The total boxes B0 to I0 are read-only. Each editable box
		/// is wired to its Leave handler and each "..." button to its Click handler.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Add7));
            errorProv = new ErrorProvider(components);
            panKeys = new Panel();
            btnExit = new Button();
            btnSave = new Button();
            panel3 = new Panel();
            lJedn = new Label();
            panD = new FlowLayoutPanel();
            panel18 = new Panel();
            label39 = new Label();
            label27 = new Label();
            label26 = new Label();
            label38 = new Label();
            panel8 = new Panel();
            lRok = new Label();
            label25 = new Label();
            A0 = new gnTextBoxCtrl();
            panel9 = new Panel();
            B1 = new gnTextBoxCtrl();
            B2 = new gnTextBoxCtrl();
            label28 = new Label();
            B0 = new gnTextBoxCtrl();
            panel10 = new Panel();
            C1 = new gnTextBoxCtrl();
            C2 = new gnTextBoxCtrl();
            label29 = new Label();
            C0 = new gnTextBoxCtrl();
            panel11 = new Panel();
            D1 = new gnTextBoxCtrl();
            D2 = new gnTextBoxCtrl();
            label30 = new Label();
            D0 = new gnTextBoxCtrl();
            panel12 = new Panel();
            E1 = new gnTextBoxCtrl();
            E2 = new gnTextBoxCtrl();
            label31 = new Label();
            E0 = new gnTextBoxCtrl();
            panel13 = new Panel();
            F1 = new gnTextBoxCtrl();
            F2 = new gnTextBoxCtrl();
            label32 = new Label();
            F0 = new gnTextBoxCtrl();
            panel14 = new Panel();
            G1 = new gnTextBoxCtrl();
            G2 = new gnTextBoxCtrl();
            label33 = new Label();
            G0 = new gnTextBoxCtrl();
            panel15 = new Panel();
            H1 = new gnTextBoxCtrl();
            H2 = new gnTextBoxCtrl();
            label34 = new Label();
            H0 = new gnTextBoxCtrl();
            panel16 = new Panel();
            I1 = new gnTextBoxCtrl();
            I2 = new gnTextBoxCtrl();
            label35 = new Label();
            I0 = new gnTextBoxCtrl();
            panel17 = new Panel();
            J0 = new gnTextBoxCtrl();
            label36 = new Label();
            panel19 = new Panel();
            label37 = new Label();
            K0 = new gnTextBoxCtrl();
            btnB = new Button();
            btnC = new Button();
            btnD = new Button();
            btnE = new Button();
            btnF = new Button();
            btnG = new Button();
            btnH = new Button();
            btnI = new Button();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panKeys.SuspendLayout();
            panel3.SuspendLayout();
            panD.SuspendLayout();
            panel18.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            panel19.SuspendLayout();
            SuspendLayout();
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panKeys
            // 
            panKeys.Controls.Add(btnExit);
            panKeys.Controls.Add(btnSave);
            panKeys.Dock = DockStyle.Right;
            panKeys.Location = new Point(961, 0);
            panKeys.Margin = new Padding(3, 4, 3, 4);
            panKeys.Name = "panKeys";
            panKeys.Size = new Size(133, 635);
            panKeys.TabIndex = 0;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(15, 49);
            btnExit.Margin = new Padding(3, 4, 3, 4);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(102, 34);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(15, 8);
            btnSave.Margin = new Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(102, 34);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(lJedn);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(3, 4, 3, 4);
            panel3.Name = "panel3";
            panel3.Size = new Size(961, 36);
            panel3.TabIndex = 0;
            // 
            // lJedn
            // 
            lJedn.Dock = DockStyle.Fill;
            lJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lJedn.ForeColor = SystemColors.MenuHighlight;
            lJedn.Location = new Point(0, 0);
            lJedn.Name = "lJedn";
            lJedn.Size = new Size(961, 36);
            lJedn.TabIndex = 0;
            lJedn.Text = "Jednostka";
            // 
            // panD
            // 
            panD.AutoScroll = true;
            panD.Controls.Add(panel18);
            panD.Controls.Add(panel8);
            panD.Controls.Add(panel9);
            panD.Controls.Add(panel10);
            panD.Controls.Add(panel11);
            panD.Controls.Add(panel12);
            panD.Controls.Add(panel13);
            panD.Controls.Add(panel14);
            panD.Controls.Add(panel15);
            panD.Controls.Add(panel16);
            panD.Controls.Add(panel17);
            panD.Controls.Add(panel19);
            panD.Dock = DockStyle.Fill;
            panD.Location = new Point(0, 36);
            panD.Name = "panD";
            panD.Size = new Size(961, 599);
            panD.TabIndex = 2;
            // 
            // panel18
            // 
            panel18.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel18.Controls.Add(label39);
            panel18.Controls.Add(label27);
            panel18.Controls.Add(label26);
            panel18.Controls.Add(label38);
            panel18.Location = new Point(3, 4);
            panel18.Margin = new Padding(3, 4, 3, 4);
            panel18.Name = "panel18";
            panel18.Size = new Size(920, 68);
            panel18.TabIndex = 14;
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label39.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            label39.Location = new Point(15, 10);
            label39.Name = "label39";
            label39.Size = new Size(716, 19);
            label39.TabIndex = 3;
            label39.Text = "Dodatkowe informacje dotyczące podatku dochodowego ( do XML)";
            // 
            // label27
            // 
            label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label27.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label27.Location = new Point(737, 40);
            label27.Name = "label27";
            label27.Size = new Size(180, 19);
            label27.TabIndex = 2;
            label27.Text = "Z innych źródeł przychodu";
            // 
            // label26
            // 
            label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label26.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label26.Location = new Point(548, 40);
            label26.Name = "label26";
            label26.Size = new Size(183, 19);
            label26.TabIndex = 1;
            label26.Text = "Z zysków kapitałowych";
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label38.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label38.Location = new Point(362, 40);
            label38.Name = "label38";
            label38.Size = new Size(183, 19);
            label38.TabIndex = 0;
            label38.Text = "Wartość łączna";
            // 
            // panel8
            // 
            panel8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel8.Controls.Add(lRok);
            panel8.Controls.Add(label25);
            panel8.Controls.Add(A0);
            panel8.Location = new Point(3, 80);
            panel8.Margin = new Padding(3, 4, 3, 4);
            panel8.Name = "panel8";
            panel8.Size = new Size(920, 32);
            panel8.TabIndex = 15;
            // 
            // lRok
            // 
            lRok.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lRok.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lRok.ForeColor = SystemColors.MenuHighlight;
            lRok.Location = new Point(734, 8);
            lRok.Name = "lRok";
            lRok.Size = new Size(154, 19);
            lRok.TabIndex = 3;
            lRok.Text = "rok";
            lRok.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            label25.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label25.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label25.Location = new Point(1, 9);
            label25.Name = "label25";
            label25.Size = new Size(312, 19);
            label25.TabIndex = 0;
            label25.Text = "A. Zysk (strata) brutto za dany rok";
            // 
            // A0
            // 
            A0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            A0.AutoSelectText = false;
            A0.FocusedBackColor = Color.LemonChiffon;
            A0.FocusedForeColor = Color.Black;
            A0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            A0.Location = new Point(365, 0);
            A0.Margin = new Padding(3, 4, 3, 4);
            A0.Name = "A0";
            A0.Size = new Size(180, 26);
            A0.TabIndex = 1;
            A0.Leave += A0_Leave;
            // 
            // panel9
            // 
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel9.Controls.Add(btnB);
            panel9.Controls.Add(B1);
            panel9.Controls.Add(B2);
            panel9.Controls.Add(label28);
            panel9.Controls.Add(B0);
            panel9.Location = new Point(3, 120);
            panel9.Margin = new Padding(3, 4, 3, 4);
            panel9.Name = "panel9";
            panel9.Size = new Size(920, 58);
            panel9.TabIndex = 16;
            // 
            // B1
            // 
            B1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            B1.AutoSelectText = false;
            B1.FocusedBackColor = Color.LemonChiffon;
            B1.FocusedForeColor = Color.Black;
            B1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            B1.Location = new Point(551, 14);
            B1.Margin = new Padding(3, 4, 3, 4);
            B1.Name = "B1";
            B1.Size = new Size(180, 26);
            B1.TabIndex = 2;
            B1.Leave += B1_Leave;
            // 
            // B2
            // 
            B2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            B2.AutoSelectText = false;
            B2.FocusedBackColor = Color.LemonChiffon;
            B2.FocusedForeColor = Color.Black;
            B2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            B2.Location = new Point(737, 14);
            B2.Margin = new Padding(3, 4, 3, 4);
            B2.Name = "B2";
            B2.Size = new Size(180, 26);
            B2.TabIndex = 3;
            B2.Leave += B2_Leave;
            // 
            // label28
            // 
            label28.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label28.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label28.Location = new Point(1, 1);
            label28.Name = "label28";
            label28.Size = new Size(312, 49);
            label28.TabIndex = 0;
            label28.Text = "B. Przychody zwolnione z opodatowania (trwałe różnice \r\npomiędzy zyskiem/stratą dla celów rachunkowych, a\r\ndochodem/stratą dla celów podatkowych), w tym:";
            // 
            // B0
            // 
            B0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            B0.AutoSelectText = false;
            B0.BackColor = SystemColors.Control;
            B0.FocusedBackColor = Color.LemonChiffon;
            B0.FocusedForeColor = Color.Black;
            B0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            B0.Location = new Point(365, 14);
            B0.Margin = new Padding(3, 4, 3, 4);
            B0.Name = "B0";
            B0.ReadOnly = true;
            B0.Size = new Size(180, 26);
            B0.TabIndex = 1;
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel10.Controls.Add(btnC);
            panel10.Controls.Add(C1);
            panel10.Controls.Add(C2);
            panel10.Controls.Add(label29);
            panel10.Controls.Add(C0);
            panel10.Location = new Point(3, 186);
            panel10.Margin = new Padding(3, 4, 3, 4);
            panel10.Name = "panel10";
            panel10.Size = new Size(920, 45);
            panel10.TabIndex = 17;
            // 
            // C1
            // 
            C1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            C1.AutoSelectText = false;
            C1.FocusedBackColor = Color.LemonChiffon;
            C1.FocusedForeColor = Color.Black;
            C1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            C1.Location = new Point(551, 13);
            C1.Margin = new Padding(3, 4, 3, 4);
            C1.Name = "C1";
            C1.Size = new Size(180, 26);
            C1.TabIndex = 2;
            C1.Leave += C1_Leave;
            // 
            // C2
            // 
            C2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            C2.AutoSelectText = false;
            C2.FocusedBackColor = Color.LemonChiffon;
            C2.FocusedForeColor = Color.Black;
            C2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            C2.Location = new Point(737, 13);
            C2.Margin = new Padding(3, 4, 3, 4);
            C2.Name = "C2";
            C2.Size = new Size(180, 26);
            C2.TabIndex = 3;
            C2.Leave += C2_Leave;
            // 
            // label29
            // 
            label29.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label29.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label29.Location = new Point(1, 1);
            label29.Name = "label29";
            label29.Size = new Size(312, 38);
            label29.TabIndex = 0;
            label29.Text = "C. Przychody niepodlegające opodatkwaniu w roku\r\nbieżącym, w tym:";
            // 
            // C0
            // 
            C0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            C0.AutoSelectText = false;
            C0.BackColor = SystemColors.Control;
            C0.FocusedBackColor = Color.LemonChiffon;
            C0.FocusedForeColor = Color.Black;
            C0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            C0.Location = new Point(365, 13);
            C0.Margin = new Padding(3, 4, 3, 4);
            C0.Name = "C0";
            C0.ReadOnly = true;
            C0.Size = new Size(180, 26);
            C0.TabIndex = 1;
            // 
            // panel11
            // 
            panel11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel11.Controls.Add(btnD);
            panel11.Controls.Add(D1);
            panel11.Controls.Add(D2);
            panel11.Controls.Add(label30);
            panel11.Controls.Add(D0);
            panel11.Location = new Point(3, 239);
            panel11.Margin = new Padding(3, 4, 3, 4);
            panel11.Name = "panel11";
            panel11.Size = new Size(920, 58);
            panel11.TabIndex = 18;
            // 
            // D1
            // 
            D1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            D1.AutoSelectText = false;
            D1.FocusedBackColor = Color.LemonChiffon;
            D1.FocusedForeColor = Color.Black;
            D1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            D1.Location = new Point(551, 13);
            D1.Margin = new Padding(3, 4, 3, 4);
            D1.Name = "D1";
            D1.Size = new Size(180, 26);
            D1.TabIndex = 2;
            D1.Leave += D1_Leave;
            // 
            // D2
            // 
            D2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            D2.AutoSelectText = false;
            D2.FocusedBackColor = Color.LemonChiffon;
            D2.FocusedForeColor = Color.Black;
            D2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            D2.Location = new Point(737, 13);
            D2.Margin = new Padding(3, 4, 3, 4);
            D2.Name = "D2";
            D2.Size = new Size(180, 26);
            D2.TabIndex = 3;
            D2.Leave += D2_Leave;
            // 
            // label30
            // 
            label30.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label30.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label30.Location = new Point(1, 1);
            label30.Name = "label30";
            label30.Size = new Size(312, 49);
            label30.TabIndex = 0;
            label30.Text = "D. Przychody podlegające opodatowaniu w roku\r\nbieżącym, ujęte w księgach rachunkowych lat ubiegłych,\r\nw tym:";
            // 
            // D0
            // 
            D0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            D0.AutoSelectText = false;
            D0.BackColor = SystemColors.Control;
            D0.FocusedBackColor = Color.LemonChiffon;
            D0.FocusedForeColor = Color.Black;
            D0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            D0.Location = new Point(365, 13);
            D0.Margin = new Padding(3, 4, 3, 4);
            D0.Name = "D0";
            D0.ReadOnly = true;
            D0.Size = new Size(180, 26);
            D0.TabIndex = 1;
            // 
            // panel12
            // 
            panel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel12.Controls.Add(btnE);
            panel12.Controls.Add(E1);
            panel12.Controls.Add(E2);
            panel12.Controls.Add(label31);
            panel12.Controls.Add(E0);
            panel12.Location = new Point(3, 305);
            panel12.Margin = new Padding(3, 4, 3, 4);
            panel12.Name = "panel12";
            panel12.Size = new Size(920, 70);
            panel12.TabIndex = 19;
            // 
            // E1
            // 
            E1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            E1.AutoSelectText = false;
            E1.FocusedBackColor = Color.LemonChiffon;
            E1.FocusedForeColor = Color.Black;
            E1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            E1.Location = new Point(551, 19);
            E1.Margin = new Padding(3, 4, 3, 4);
            E1.Name = "E1";
            E1.Size = new Size(180, 26);
            E1.TabIndex = 2;
            E1.Leave += E1_Leave;
            // 
            // E2
            // 
            E2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            E2.AutoSelectText = false;
            E2.FocusedBackColor = Color.LemonChiffon;
            E2.FocusedForeColor = Color.Black;
            E2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            E2.Location = new Point(737, 19);
            E2.Margin = new Padding(3, 4, 3, 4);
            E2.Name = "E2";
            E2.Size = new Size(180, 26);
            E2.TabIndex = 3;
            E2.Leave += E2_Leave;
            // 
            // label31
            // 
            label31.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label31.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label31.Location = new Point(1, 1);
            label31.Name = "label31";
            label31.Size = new Size(312, 69);
            label31.TabIndex = 0;
            label31.Text = "E. Koszty niestanowiące kosztów uzyskania przychodów\r\n(trwałe różnice pomiędzy zyskiem/stratą dla celów\r\nrachunkowych a dochodem/stratą dla celów \r\npodatkowych ), w tym:";
            // 
            // E0
            // 
            E0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            E0.AutoSelectText = false;
            E0.BackColor = SystemColors.Control;
            E0.FocusedBackColor = Color.LemonChiffon;
            E0.FocusedForeColor = Color.Black;
            E0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            E0.Location = new Point(365, 19);
            E0.Margin = new Padding(3, 4, 3, 4);
            E0.Name = "E0";
            E0.ReadOnly = true;
            E0.Size = new Size(180, 26);
            E0.TabIndex = 1;
            // 
            // panel13
            // 
            panel13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel13.Controls.Add(btnF);
            panel13.Controls.Add(F1);
            panel13.Controls.Add(F2);
            panel13.Controls.Add(label32);
            panel13.Controls.Add(F0);
            panel13.Location = new Point(3, 383);
            panel13.Margin = new Padding(3, 4, 3, 4);
            panel13.Name = "panel13";
            panel13.Size = new Size(920, 45);
            panel13.TabIndex = 20;
            // 
            // F1
            // 
            F1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            F1.AutoSelectText = false;
            F1.FocusedBackColor = Color.LemonChiffon;
            F1.FocusedForeColor = Color.Black;
            F1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            F1.Location = new Point(551, 19);
            F1.Margin = new Padding(3, 4, 3, 4);
            F1.Name = "F1";
            F1.Size = new Size(180, 26);
            F1.TabIndex = 2;
            F1.Leave += F1_Leave;
            // 
            // F2
            // 
            F2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            F2.AutoSelectText = false;
            F2.FocusedBackColor = Color.LemonChiffon;
            F2.FocusedForeColor = Color.Black;
            F2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            F2.Location = new Point(737, 19);
            F2.Margin = new Padding(3, 4, 3, 4);
            F2.Name = "F2";
            F2.Size = new Size(180, 26);
            F2.TabIndex = 3;
            F2.Leave += F2_Leave;
            // 
            // label32
            // 
            label32.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label32.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label32.Location = new Point(1, 1);
            label32.Name = "label32";
            label32.Size = new Size(312, 38);
            label32.TabIndex = 0;
            label32.Text = "F. Koszty nieuznawane za koszty uzyskania przychodów\r\nw bieżącym roku, w tym:";
            // 
            // F0
            // 
            F0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            F0.AutoSelectText = false;
            F0.BackColor = SystemColors.Control;
            F0.FocusedBackColor = Color.LemonChiffon;
            F0.FocusedForeColor = Color.Black;
            F0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            F0.Location = new Point(365, 19);
            F0.Margin = new Padding(3, 4, 3, 4);
            F0.Name = "F0";
            F0.ReadOnly = true;
            F0.Size = new Size(180, 26);
            F0.TabIndex = 1;
            // 
            // panel14
            // 
            panel14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel14.Controls.Add(btnG);
            panel14.Controls.Add(G1);
            panel14.Controls.Add(G2);
            panel14.Controls.Add(label33);
            panel14.Controls.Add(G0);
            panel14.Location = new Point(3, 436);
            panel14.Margin = new Padding(3, 4, 3, 4);
            panel14.Name = "panel14";
            panel14.Size = new Size(920, 48);
            panel14.TabIndex = 21;
            // 
            // G1
            // 
            G1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            G1.AutoSelectText = false;
            G1.FocusedBackColor = Color.LemonChiffon;
            G1.FocusedForeColor = Color.Black;
            G1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            G1.Location = new Point(551, 13);
            G1.Margin = new Padding(3, 4, 3, 4);
            G1.Name = "G1";
            G1.Size = new Size(180, 26);
            G1.TabIndex = 2;
            G1.Leave += G1_Leave;
            // 
            // G2
            // 
            G2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            G2.AutoSelectText = false;
            G2.FocusedBackColor = Color.LemonChiffon;
            G2.FocusedForeColor = Color.Black;
            G2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            G2.Location = new Point(737, 13);
            G2.Margin = new Padding(3, 4, 3, 4);
            G2.Name = "G2";
            G2.Size = new Size(180, 26);
            G2.TabIndex = 3;
            G2.Leave += G2_Leave;
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label33.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label33.Location = new Point(1, 1);
            label33.Name = "label33";
            label33.Size = new Size(312, 38);
            label33.TabIndex = 0;
            label33.Text = "G. Koszty uznawane za koszty uzyskania przychodów w\r\nroku bieżącymujete w księgach lat ubiegłych, w tym:";
            // 
            // G0
            // 
            G0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            G0.AutoSelectText = false;
            G0.BackColor = SystemColors.Control;
            G0.FocusedBackColor = Color.LemonChiffon;
            G0.FocusedForeColor = Color.Black;
            G0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            G0.Location = new Point(365, 13);
            G0.Margin = new Padding(3, 4, 3, 4);
            G0.Name = "G0";
            G0.ReadOnly = true;
            G0.Size = new Size(180, 26);
            G0.TabIndex = 1;
            // 
            // panel15
            // 
            panel15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel15.Controls.Add(btnH);
            panel15.Controls.Add(H1);
            panel15.Controls.Add(H2);
            panel15.Controls.Add(label34);
            panel15.Controls.Add(H0);
            panel15.Location = new Point(3, 492);
            panel15.Margin = new Padding(3, 4, 3, 4);
            panel15.Name = "panel15";
            panel15.Size = new Size(920, 32);
            panel15.TabIndex = 22;
            // 
            // H1
            // 
            H1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            H1.AutoSelectText = false;
            H1.FocusedBackColor = Color.LemonChiffon;
            H1.FocusedForeColor = Color.Black;
            H1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            H1.Location = new Point(551, 2);
            H1.Margin = new Padding(3, 4, 3, 4);
            H1.Name = "H1";
            H1.Size = new Size(180, 26);
            H1.TabIndex = 2;
            H1.Leave += H1_Leave;
            // 
            // H2
            // 
            H2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            H2.AutoSelectText = false;
            H2.FocusedBackColor = Color.LemonChiffon;
            H2.FocusedForeColor = Color.Black;
            H2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            H2.Location = new Point(737, 2);
            H2.Margin = new Padding(3, 4, 3, 4);
            H2.Name = "H2";
            H2.Size = new Size(180, 26);
            H2.TabIndex = 3;
            H2.Leave += H2_Leave;
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label34.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label34.Location = new Point(1, 1);
            label34.Name = "label34";
            label34.Size = new Size(312, 15);
            label34.TabIndex = 0;
            label34.Text = "H. Strata z lat ubiegłych, w tym:";
            // 
            // H0
            // 
            H0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            H0.AutoSelectText = false;
            H0.BackColor = SystemColors.Control;
            H0.FocusedBackColor = Color.LemonChiffon;
            H0.FocusedForeColor = Color.Black;
            H0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            H0.Location = new Point(365, 2);
            H0.Margin = new Padding(3, 4, 3, 4);
            H0.Name = "H0";
            H0.ReadOnly = true;
            H0.Size = new Size(180, 26);
            H0.TabIndex = 1;
            // 
            // panel16
            // 
            panel16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel16.Controls.Add(btnI);
            panel16.Controls.Add(I1);
            panel16.Controls.Add(I2);
            panel16.Controls.Add(label35);
            panel16.Controls.Add(I0);
            panel16.Location = new Point(3, 532);
            panel16.Margin = new Padding(3, 4, 3, 4);
            panel16.Name = "panel16";
            panel16.Size = new Size(920, 32);
            panel16.TabIndex = 23;
            // 
            // I1
            // 
            I1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            I1.AutoSelectText = false;
            I1.FocusedBackColor = Color.LemonChiffon;
            I1.FocusedForeColor = Color.Black;
            I1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            I1.Location = new Point(551, 6);
            I1.Margin = new Padding(3, 4, 3, 4);
            I1.Name = "I1";
            I1.Size = new Size(180, 26);
            I1.TabIndex = 2;
            I1.Leave += I1_Leave;
            // 
            // I2
            // 
            I2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            I2.AutoSelectText = false;
            I2.FocusedBackColor = Color.LemonChiffon;
            I2.FocusedForeColor = Color.Black;
            I2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            I2.Location = new Point(737, 6);
            I2.Margin = new Padding(3, 4, 3, 4);
            I2.Name = "I2";
            I2.Size = new Size(180, 26);
            I2.TabIndex = 3;
            I2.Leave += I2_Leave;
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label35.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label35.Location = new Point(1, 1);
            label35.Name = "label35";
            label35.Size = new Size(312, 24);
            label35.TabIndex = 0;
            label35.Text = "I. Inne zmiany podstawy opodatkowania, w tym:";
            // 
            // I0
            // 
            I0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            I0.AutoSelectText = false;
            I0.BackColor = SystemColors.Control;
            I0.FocusedBackColor = Color.LemonChiffon;
            I0.FocusedForeColor = Color.Black;
            I0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            I0.Location = new Point(365, 6);
            I0.Margin = new Padding(3, 4, 3, 4);
            I0.Name = "I0";
            I0.ReadOnly = true;
            I0.Size = new Size(180, 26);
            I0.TabIndex = 1;
            // 
            // panel17
            // 
            panel17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel17.Controls.Add(J0);
            panel17.Controls.Add(label36);
            panel17.Location = new Point(3, 572);
            panel17.Margin = new Padding(3, 4, 3, 4);
            panel17.Name = "panel17";
            panel17.Size = new Size(920, 32);
            panel17.TabIndex = 24;
            // 
            // J0
            // 
            J0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            J0.AutoSelectText = false;
            J0.FocusedBackColor = Color.LemonChiffon;
            J0.FocusedForeColor = Color.Black;
            J0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            J0.Location = new Point(365, 1);
            J0.Margin = new Padding(3, 4, 3, 4);
            J0.Name = "J0";
            J0.Size = new Size(180, 26);
            J0.TabIndex = 2;
            J0.Leave += J0_Leave;
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label36.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label36.Location = new Point(1, 1);
            label36.Name = "label36";
            label36.Size = new Size(361, 22);
            label36.TabIndex = 0;
            label36.Text = "J. Podstawa opodatkowania podatkiem dochodowym";
            // 
            // panel19
            // 
            panel19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel19.Controls.Add(label37);
            panel19.Controls.Add(K0);
            panel19.Location = new Point(3, 612);
            panel19.Margin = new Padding(3, 4, 3, 4);
            panel19.Name = "panel19";
            panel19.Size = new Size(920, 32);
            panel19.TabIndex = 25;
            // 
            // label37
            // 
            label37.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label37.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label37.Location = new Point(1, 1);
            label37.Name = "label37";
            label37.Size = new Size(312, 22);
            label37.TabIndex = 0;
            label37.Text = "K. Podatek dochodowy";
            // 
            // K0
            // 
            K0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            K0.AutoSelectText = false;
            K0.FocusedBackColor = Color.LemonChiffon;
            K0.FocusedForeColor = Color.Black;
            K0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            K0.Location = new Point(365, 2);
            K0.Margin = new Padding(3, 4, 3, 4);
            K0.Name = "K0";
            K0.Size = new Size(180, 26);
            K0.TabIndex = 1;
            // 
            // btnB
            // 
            btnB.Location = new Point(327, 17);
            btnB.Name = "btnB";
            btnB.Size = new Size(32, 23);
            btnB.TabIndex = 6;
            btnB.Text = "...";
            btnB.UseVisualStyleBackColor = true;
            btnB.Click += btnB_Click;
            // 
            // btnC
            // 
            btnC.Location = new Point(327, 13);
            btnC.Name = "btnC";
            btnC.Size = new Size(32, 23);
            btnC.TabIndex = 6;
            btnC.Text = "...";
            btnC.UseVisualStyleBackColor = true;
            btnC.Click += btnC_Click;
            // 
            // btnD
            // 
            btnD.Location = new Point(327, 15);
            btnD.Name = "btnD";
            btnD.Size = new Size(32, 23);
            btnD.TabIndex = 6;
            btnD.Text = "...";
            btnD.UseVisualStyleBackColor = true;
            btnD.Click += btnD_Click;
            // 
            // btnE
            // 
            btnE.Location = new Point(327, 21);
            btnE.Name = "btnE";
            btnE.Size = new Size(32, 23);
            btnE.TabIndex = 6;
            btnE.Text = "...";
            btnE.UseVisualStyleBackColor = true;
            btnE.Click += btnE_Click;
            // 
            // btnF
            // 
            btnF.Location = new Point(327, 21);
            btnF.Name = "btnF";
            btnF.Size = new Size(32, 23);
            btnF.TabIndex = 6;
            btnF.Text = "...";
            btnF.UseVisualStyleBackColor = true;
            btnF.Click += btnF_Click;
            // 
            // btnG
            // 
            btnG.Location = new Point(327, 15);
            btnG.Name = "btnG";
            btnG.Size = new Size(32, 23);
            btnG.TabIndex = 6;
            btnG.Text = "...";
            btnG.UseVisualStyleBackColor = true;
            btnG.Click += btnG_Click;
            // 
            // btnH
            // 
            btnH.Location = new Point(327, 4);
            btnH.Name = "btnH";
            btnH.Size = new Size(32, 23);
            btnH.TabIndex = 6;
            btnH.Text = "...";
            btnH.UseVisualStyleBackColor = true;
            btnH.Click += btnH_Click;
            // 
            // btnI
            // 
            btnI.Location = new Point(327, 6);
            btnI.Name = "btnI";
            btnI.Size = new Size(32, 23);
            btnI.TabIndex = 6;
            btnI.Text = "...";
            btnI.UseVisualStyleBackColor = true;
            btnI.Click += btnI_Click;
            // 
            // F_SprawozdaniaXML_Add7
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(1094, 635);
            Controls.Add(panD);
            Controls.Add(panel3);
            Controls.Add(panKeys);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            MinimizeBox = false;
            Name = "F_SprawozdaniaXML_Add7";
            Text = "Sprawozdania finansowe - Jednostki skonsolidowane - Edycja podatku dochodowego";
            Load += F_SprawozdaniaXML_Add7_Load;
            Shown += F_SprawozdaniaXML_Add7_Shown;
            KeyDown += F_SprawozdaniaXML_Add7_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panKeys.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panD.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
