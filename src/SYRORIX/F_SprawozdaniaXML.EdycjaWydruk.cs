/*
 * Turns the user's edit, print, refresh and save commands into calls to the handler for the tab
 * selected in SF, and converts detail-item data rows into report amount objects. The three
 * converters handle two object models: one returns a full list and one returns only the first row.
 * Slowniki loads the lookup tables and binds them to the combo boxes. Saving is checked in order:
 * the form is validated first, then the Budzet type is blocked, the introduction is saved if its
 * date changed, and the date is checked against the period end. Only after all of that does
 * SaveXML run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using XMLStrukturyDanychSprFin;


namespace SYRORIX
{
	public partial class F_SprawozdaniaXML : Form
	{
		/// <summary>
		/// Returns null, not an empty list, when there are no rows, so callers must handle null.
		/// Kwota2 fills KwotaA and Kwota1 fills KwotaB. A DBNull amount leaves that field at its
		/// default. A DBNull name becomes an empty string, because `as string` yields null for it.
		/// </summary>
		private static List<DefTypSprFin.KwotyPozycjiSprawozdania> ListaPozUszczeg_1(DataRow[] rows)
		{
			if (rows.Length == 0)
			{
				return null;
			}

			return rows.Select(delegate(DataRow row)
			{
				DefTypSprFin.KwotyPozycjiSprawozdania kwotyPozycjiSprawozdania = new DefTypSprFin.KwotyPozycjiSprawozdania
				{
					NazwaPozycji = (row["Nazwa"] as string ?? string.Empty),
					KwotyPozycji = new DefTypSprFin.KwotyPozycji()
				};
				// The unboxing cast needs the column to hold exactly decimal. Another numeric type
				// would throw InvalidCastException.
				if (row["Kwota2"] != DBNull.Value)
				{
					kwotyPozycjiSprawozdania.KwotyPozycji.KwotaA = (decimal)row["Kwota2"];
				}

				if (row["Kwota1"] != DBNull.Value)
				{
					kwotyPozycjiSprawozdania.KwotyPozycji.KwotaB = (decimal)row["Kwota1"];
				}

				return kwotyPozycjiSprawozdania;
			}).ToList();
		}

		/// <summary>
		/// Same mapping as ListaPozUszczeg_1, but into the TKwoty types, with a loop instead of
		/// LINQ. For example, three rows give a list of three items, and zero rows give null.
		/// </summary>
		private static List<TKwotyPozycjiSprawozdania> ListaPozUszczeg_1_V20(DataRow[] rows)
		{
			List<TKwotyPozycjiSprawozdania> result = null;
			if (rows.Length != 0)
			{
				result = new List<TKwotyPozycjiSprawozdania>();
				for (int i = 0; i < rows.Length; i++)
				{
					TKwotyPozycjiSprawozdania tKwotyPozycjiSprawozdania = new TKwotyPozycjiSprawozdania();
					tKwotyPozycjiSprawozdania.NazwaPozycji = (rows[i]["Nazwa"] as string ?? string.Empty);
					TKwotyPozycji tKwotyPozycji = new TKwotyPozycji();
					if (rows[i]["Kwota2"] != DBNull.Value)
					{
						tKwotyPozycji.KwotaA = (decimal)rows[i]["Kwota2"];
					}

					if (rows[i]["Kwota1"] != DBNull.Value)
					{
						tKwotyPozycji.KwotaB = (decimal)rows[i]["Kwota1"];
					}

					tKwotyPozycjiSprawozdania.KwotyPozycji = tKwotyPozycji;
					result.Add(tKwotyPozycjiSprawozdania);
				}
			}

			return result;
		}

		/// <summary>
		/// Only rows[0] is read, and any further rows are ignored. An empty array gives null.
		/// </summary>
		private static TKwotyPozycjiSprawozdania PozUszczeg_1_V20(DataRow[] rows)
		{
			TKwotyPozycjiSprawozdania tKwotyPozycjiSprawozdania = null;
			if (rows.Length != 0)
			{
				tKwotyPozycjiSprawozdania = new TKwotyPozycjiSprawozdania();
				tKwotyPozycjiSprawozdania.NazwaPozycji = (rows[0]["Nazwa"] as string ?? string.Empty);
				TKwotyPozycji tKwotyPozycji = new TKwotyPozycji();
				if (rows[0]["Kwota2"] != DBNull.Value)
				{
					tKwotyPozycji.KwotaA = (decimal)rows[0]["Kwota2"];
				}

				if (rows[0]["Kwota1"] != DBNull.Value)
				{
					tKwotyPozycji.KwotaB = (decimal)rows[0]["Kwota1"];
				}

				tKwotyPozycjiSprawozdania.KwotyPozycji = tKwotyPozycji;
			}

			return tKwotyPozycjiSprawozdania;
		}

		/// <summary>
		/// Checks run in order, and the first matching tab handles the command and returns. Tabs
		/// not listed do nothing. Four of the branches, including SX and tabPozUszczeg, call shared
		/// add/edit methods with addNew false.
		/// </summary>
		private void Edit()
		{
			if (SF.SelectedTab == SX)
			{
				AddEditInfUzup(addNew: false);
				return;
			}

			if (SF.SelectedTab == tabBilans)
			{
				Edit1();
				return;
			}

			if (SF.SelectedTab == tabRZISKalk)
			{
				Edit2();
				return;
			}

			if (SF.SelectedTab == tabRZISPor)
			{
				Edit3();
				return;
			}

			if (SF.SelectedTab == tabRPPosr)
			{
				Edit4();
				return;
			}

			if (SF.SelectedTab == tabRPBezp)
			{
				Edit5();
				return;
			}

			if (SF.SelectedTab == tabZWK)
			{
				Edit6();
				return;
			}

			if (SF.SelectedTab == tabJednSkons)
			{
				AddEdit8(addNew: false);
				return;
			}

			if (SF.SelectedTab == tabPozUszczeg)
			{
				AddEdit0(addNew: false);
				return;
			}

			if (SF.SelectedTab == tabPodDochSk)
			{
				Edit7();
			}
		}

		private void PrintIt()
		{
			// This check is a separate if, outside the else-if chain below. Only one tab can be
			// selected at a time, so at most one print method runs.
			if (SF.SelectedTab == tabWprowadzenie)
			{
				PrintIt_Wprowadzenie();
			}

			if (SF.SelectedTab == tabBilans)
			{
				PrintIt1_1();
			}
			else if (SF.SelectedTab == tabRZISKalk)
			{
				PrintIt2_1();
			}
			else if (SF.SelectedTab == tabRZISPor)
			{
				PrintIt3_1();
			}
			else if (SF.SelectedTab == tabRPPosr)
			{
				PrintIt4_1();
			}
			else if (SF.SelectedTab == tabRPBezp)
			{
				PrintIt5_1();
			}
			else if (SF.SelectedTab == tabZWK)
			{
				PrintIt6_1();
			}
			else if (SF.SelectedTab == tabPodatek || SF.SelectedTab == tabPodDochSk)
			{
				PrintIt_PodDoch();
			}
		}

		private void PrintXML()
		{
			// Builds the XML in print-only mode to preview it. The Budzet type has no XML path and
			// shows a message instead.
			if (_TypSpr != TypSpraw.Budzet)
			{
				SaveXML(printOnly: true);
			}
			else
			{
				MessageBox.Show("Jeszcze nie ma !!!");
			}
		}

		/// <summary>
		/// Tabs without a refresh method here, such as tabPozUszczeg, are left unchanged.
		/// </summary>
		private void RefreshIt()
		{
			if (SF.SelectedTab == tabBilans)
			{
				RefreshIt1();
				return;
			}

			if (SF.SelectedTab == tabRZISKalk)
			{
				RefreshIt2();
				return;
			}

			if (SF.SelectedTab == tabRZISPor)
			{
				RefreshIt3();
				return;
			}

			if (SF.SelectedTab == tabRPPosr)
			{
				RefreshIt4();
				return;
			}

			if (SF.SelectedTab == tabRPBezp)
			{
				RefreshIt5();
				return;
			}

			if (SF.SelectedTab == tabZWK)
			{
				RefreshIt6();
				return;
			}

			if (SF.SelectedTab == tabJednSkons)
			{
				RefreshIt8();
				return;
			}

			if (SF.SelectedTab == tabPodDochSk)
			{
				RefreshIt7();
			}
		}

		private void Slowniki()
		{
			dtJedn = new DataTable();
			string cmdText = "SELECT ";
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				cmdText += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
			}
			else
			{
				cmdText += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
			}

			dtJedn = CommonInfo.OpenSQLDataTable(cmdText);
			cbJedn.DisplayMember = "Nazwa";
			cbJedn.ValueMember = "JK";
			cbJedn.DisplayMemberColList = new string[2]
			{
				"Nazwa",
				"JK"
			};
			cbJedn.DataSource = dtJedn;
			// Preselects the stored _JK. If it is not in the table, the first row is chosen. The
			// empty catch leaves _JK unchanged when the table is empty, which makes SelectedIndex
			// = 0 throw, or when the value is not a short.
			cbJedn.SelectedValue = _JK;
			try
			{
				if (cbJedn.SelectedItem == null)
				{
					cbJedn.SelectedIndex = 0;
				}

				_JK = (short)cbJedn.SelectedValue;
			}
			catch
			{
			}

			dtOkrSpr = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC");
			cbOkr.DisplayMember = "Symbol";
			cbOkr.ValueMember = "Symbol";
			cbOkr.DataSource = dtOkrSpr;
			// An empty _OkrSprP means no period has been chosen yet, so the combo starts blank.
			if (_OkrSprP == string.Empty)
			{
				cbOkr.SelectedItem = null;
			}
			else
			{
				cbOkr.SelectedValue = _OkrSprP;
			}

			dtKraj = CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa");
			cbKraj.DataSource = dtKraj;
			cbKraj.DisplayMember = "Nazwa";
			cbKraj.ValueMember = "IDKraju";
			dtWojS = CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa");
			cbWojS.DataSource = dtWojS;
			cbWojS.DisplayMember = "Nazwa";
			cbWojS.ValueMember = "IDWojewodztwa";
			// Each province combo gets its own DataTable. Binding both to one table would share
			// its currency manager and keep their selections in step.
			dtWoj = CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa");
			cbWoj.DataSource = dtWoj;
			cbWoj.DisplayMember = "Nazwa";
			cbWoj.ValueMember = "IDWojewodztwa";
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!ValidateChildren())
			{
				MessageBox.Show("Sprawdź błędy na formularzu", "Uwaga");
				return;
			}

			if (_TypSpr == TypSpraw.Budzet)
			{
				MessageBox.Show("Jeszcze nie ma !!!");
				return;
			}

			// Saves the introduction first when its stored date DataS is missing or differs from
			// the picker.
			if (drvW["DataS"] == DBNull.Value || (DateTime)dtpDataSp.Value != (DateTime)drvW["DataS"])
			{
				SaveSW();
			}

			// If dtW has no rows or OkrSdo is DBNull, the index or cast throws, and the catch asks
			// for the introduction to be saved. Example: with OkrSdo 31-12-2023, a date of
			// 15-12-2023 is rejected.
			try
			{
				if ((DateTime)dtpDataSp.Value < (DateTime)dtW.Rows[0]["OkrSdo"])
				{
					MessageBox.Show("Data sporządzenia nie może być mniejsza od " + ((DateTime)dtW.Rows[0]["OkrSdo"]).ToString("dd-MM-yyyy"));
					return;
				}
			}
			catch
			{
				MessageBox.Show("Zapisz wprowadzenie !!!");
				return;
			}

			SaveXML(printOnly: false);
		}

		private void btnPrintW_Click(object sender, EventArgs e)
		{
			PrintIt_Wprowadzenie();
		}

		private void btnPrintPodDoch_Click(object sender, EventArgs e)
		{
			PrintIt_PodDoch();
		}

		/// <summary>
		/// Both tax print buttons produce the same report.
		/// </summary>
		private void btnPrintPodDochSk_Click(object sender, EventArgs e)
		{
			PrintIt_PodDoch();
		}
	}
}
