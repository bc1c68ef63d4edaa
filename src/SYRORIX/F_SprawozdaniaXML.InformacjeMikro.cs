/*
 * Builds the supplementary-information part of a micro-entity financial statement. It takes two
 * kinds of input: attachment files listed in listaDodInf, and income-tax figures read from the
 * current record drvW and from user-entered rows in the fksSprFinU table. Attachments are read
 * from disk and stored as Base64 text. Each tax item P_ID_2 to P_ID_9 has a fixed amount taken
 * from drvW columns, optional named user positions, and, for all of them except P_ID_8, an
 * optional remainder row. The finished object is written into jednostkaMikro, so that field must
 * already hold an instance of the type matching _wersjaSpr.
 */
using System;
using System.IO;
using System.Web;
using System.Windows;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using PostHog;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : System.Windows.Forms.Form
	{
		#region ZapiszInformacjeiObjasnienia3
		/// <summary>
		/// Fills xmlInformacja in one pass: first the attachment list, then the income-tax section,
		/// then it hands the result to jednostkaMikro. The printOnly flag only changes whether a
		/// missing attachment list stops the method. Every drvW column read below must exist and
		/// hold either DBNull or a decimal, because each value is unboxed straight to decimal. The
		/// same applies to the fksSprFinU amount columns.
		/// </summary>
		private void ZapiszInformacjeiObjasnienia3(bool printOnly)
		{
			// Without an attachment list there is nothing to save, so the method stops here. In
			// print mode it goes on with an empty attachment list, so the tax section is still
			// built and attached.
			if (listaDodInf.DodInf == null && !printOnly) return;

			// Root object for this part of the statement; both the attachment list and the tax
			// section are hung on it before it is handed to jednostkaMikro.
			XMLSprFinMikro.InfUzupDoBilJM xmlInformacja = new XMLSprFinMikro.InfUzupDoBilJM();

			// Collects only attachments that were read successfully; entries are appended in the
			// same order as listaDodInf.DodInf.
			List<DefTypSprFin.InformacjaDodatkowa> listaInfDod = new List<DefTypSprFin.InformacjaDodatkowa>();
			if (listaDodInf.DodInf != null)
			{
				for (int i = 0; i < listaDodInf.DodInf.Count; i++)
				{
					// A listed file that no longer exists on disk is skipped without any message,
					// so the output can hold fewer attachments than the list. Path.Combine returns
					// FileName alone when FileName is a rooted path, in which case FilePath is
					// ignored.
					if (File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
					{
						DefTypSprFin.InformacjaDodatkowa infDod = new DefTypSprFin.InformacjaDodatkowa();
						// The user's description of the file becomes the attachment's text, and
						// the bare file name (without directory) becomes its name.
						infDod.Opis = listaDodInf.DodInf[i].FileDescr;
						DefTypSprFin.Zalacznik zalacznik = new DefTypSprFin.Zalacznik();
						zalacznik.Nazwa = listaDodInf.DodInf[i].FileName;
						try
						{
							string filePath = listaDodInf.DodInf[i].FilePath;
							string fileName = listaDodInf.DodInf[i].FileName;
							// Path.Combine over a one-element array returns that element
							// unchanged, so this resolves to the same path that File.Exists
							// checked above. The whole file is loaded into memory at once.
							byte[] bytes = File.ReadAllBytes(System.IO.Path.Combine(filePath, System.IO.Path.Combine([fileName])));
							// Base64 turns every 3 bytes into 4 characters, rounded up, so a
							// 3000-byte file becomes a 4000-character string inside the XML.
							zalacznik.Zawartosc = Convert.ToBase64String(bytes);
							infDod.Plik = zalacznik;
							// The entry is added only after the read and encoding succeed, so a
							// file that fails to read leaves no half-filled attachment behind.
							listaInfDod.Add(infDod);
						}
						catch (Exception ex)
						{
							// A read error is reported to the user for that file, and the loop
							// then moves on to the next entry instead of abandoning the whole
							// save.
							MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga", MessageBoxButtons.OK);

						}
					}
				}
			}
			// Assigned even when the list is empty, for example in print mode with no attachments
			// or when every listed file was missing.
			xmlInformacja.InformacjeUzupelniajaceDoBilansu = listaInfDod;


			// Income-tax section: P_ID_1, P_ID_10 and P_ID_11 are single amounts, while P_ID_2 to
			// P_ID_9 are itemised blocks built by the regions below.
			DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego informacjaDotyczacaPodatkuDochodowego = new DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego();
			// These locals are shared scratch variables for all the regions. Each region assigns
			// new instances to them before filling them, so values from one item are not reused in
			// the next.
			DefTypSprFin.KwotaOkres kwotaOkres;
			DefTypSprFin.KwotaOkresInformacjiDodatkowej kwotaOkresInformacjiDodatkowej; DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej;
			List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej> listaPozycjiUzytkownika;
			DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej pozycjaUzytkownikaInformacjiDodatkowej;
			DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
			DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna kwotaInformacjiDodatkowejZPodstawaPrawna;
			DefTypSprFin.PodstawaPrawna podstawaPrawnaWsp;
			DefTypSprFin.KwotaInformacjiDodatkowej kwotaInformacjiDodatkowej1;
			System.Data.DataTable dtPom;


			// P_ID_1 takes its value from column KA0. A NULL column gives 0 rather than an omitted
			// element, and a non-decimal value would make the unboxing cast throw.
			kwotaOkres = new DefTypSprFin.KwotaOkres();
			kwotaOkres.RB = 0;
			if (drvW["KA0"] != DBNull.Value)
			{
				kwotaOkres.RB = (decimal)drvW["KA0"];
			}
			informacjaDotyczacaPodatkuDochodowego.P_ID_1 = kwotaOkres;


			// P_ID_10 follows the same rule with column KJ0, defaulting to 0 when the column is
			// NULL.
			kwotaOkres = new DefTypSprFin.KwotaOkres();
			kwotaOkres.RB = 0;
			if (drvW["KJ0"] != DBNull.Value)
			{
				kwotaOkres.RB = (decimal)drvW["KJ0"];
			}
			informacjaDotyczacaPodatkuDochodowego.P_ID_10 = kwotaOkres;


			// P_ID_11 follows the same rule with column KK0; these three single amounts are set
			// before the itemised blocks.
			kwotaOkres = new DefTypSprFin.KwotaOkres();
			kwotaOkres.RB = 0;
			if (drvW["KK0"] != DBNull.Value)
			{
				kwotaOkres.RB = (decimal)drvW["KK0"];
			}
			informacjaDotyczacaPodatkuDochodowego.P_ID_11 = kwotaOkres;




			#region P_ID_2.Kwota
			// Each itemised block has up to three parts: Kwota holds the fixed three-part amount
			// from drvW, PozycjaUzytkownika holds named user rows with P=0, and Pozostale holds a
			// single remainder row with P=1. The two list parts stay unset when their queries
			// return no rows.
			DefTypSprFin.PozycjaInformacjiDodatkowej P13 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej1 = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej1.KwotaA = 0; kwotaInformacjiDodatkowej1.KwotaB = 0; kwotaInformacjiDodatkowej1.KwotaC = 0;
			// The amounts start at zero so that a NULL in any of the three drvW columns still
			// yields 0 in the output.
			kwotaInformacjiDodatkowej.KwotaA = 0;
			kwotaInformacjiDodatkowej.KwotaB = 0;
			kwotaInformacjiDodatkowej.KwotaC = 0;
			// The three columns KB0, KB1 and KB2 fill KwotaA, KwotaB and KwotaC in that order; the
			// same numbering 0/1/2 to A/B/C holds for every block below.
			if (drvW["KB0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KB0"];
			}
			if (drvW["KB1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KB1"];
			}
			if (drvW["KB2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KB2"];
			}
			// The three-part amount is wrapped in an RB holder before it becomes the block's
			// Kwota.
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;

			P13.Kwota = kwotaOkresInformacjiDodatkowej;

			// User rows for this block are those with Typ=2 and P=0 that belong to this report's
			// ID, have at least one non-zero amount and a non-empty name, sorted by Lp. The
			// computed kwota column treats NULL as 0: Kwota1=100 with Kwota2 NULL gives kwota=100,
			// while a row with both amounts 0 or NULL is dropped.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=2) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			// With no matching rows, PozycjaUzytkownika is left unset rather than set to an empty
			// list.
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					// The cast to string cannot meet DBNull here, because the query's
					// len(IsNull(NazwaPozycji,''))>0 test excludes rows with a NULL or empty name.
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					// KwotaA is the SQL sum, while KwotaB and KwotaC carry the two parts
					// separately. For Kwota1=40 and Kwota2=60 this gives A=100, B=40 and C=60. A
					// NULL part keeps its 0 default.
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					// Art always receives a value, "0" when the row has none. Ust, Pkt and Lit are
					// assigned only when the row has them, so NULL columns leave those properties
					// at whatever the new object holds.
					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					// The legal basis and the amount are nested into the position. The period
					// wrapper RB sits between them, the same pattern used for the block's own
					// Kwota.
					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					// Positions are appended in Lp order, so the output follows the order the user
					// entered them in.
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P13.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder query for Typ=2 uses P=1. It has neither the name filter nor ORDER BY,
			// because only row 0 is read below and any further rows are ignored.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=2) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				// The remainder uses the same A/B/C split as the positions: for Kwota1=10 and
				// Kwota2=NULL it gives A=10, B=10 and C=0. It has no name and no legal basis.
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;

				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P13.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_2. The regions below repeat this pattern with
			// a different drvW column letter and Typ value.
			informacjaDotyczacaPodatkuDochodowego.P_ID_2 = P13;
			#endregion



			#region P_ID_3.Kwota
			// P_ID_3 is built like P_ID_2, taking its fixed amount from columns KC0, KC1 and KC2
			// with zero defaults.
			DefTypSprFin.PozycjaInformacjiDodatkowej P15 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KC0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KC0"];
			}
			if (drvW["KC1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KC1"];
			}
			if (drvW["KC2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KC2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;

			P15.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named user positions for P_ID_3 come from rows with Typ=3 and P=0, with the same
			// non-zero and non-empty-name filters and Lp ordering.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=3) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					// As in P_ID_2, Art falls back to "0" and the other legal-basis parts are set
					// only when present in the row.
					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P15.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_3 comes from the first Typ=3, P=1 row with a non-zero amount;
			// if there is none, Pozostale stays unset.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=3) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P15.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_3.
			informacjaDotyczacaPodatkuDochodowego.P_ID_3 = P15;
			#endregion



			#region P_ID_4.Kwota
			// P_ID_4 follows the same scheme, with the fixed amount from columns KD0, KD1 and KD2.
			DefTypSprFin.PozycjaInformacjiDodatkowej P17 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KD0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KD0"];
			}
			if (drvW["KD1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KD1"];
			}
			if (drvW["KD2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KD2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P17.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_4 use Typ=4 and P=0, sorted by Lp.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=4) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P17.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_4 reads only the first Typ=4, P=1 row.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=4) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P17.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_4.
			informacjaDotyczacaPodatkuDochodowego.P_ID_4 = P17;
			#endregion



			#region P_ID_5.Kwota
			// P_ID_5 takes its fixed amount from columns KE0, KE1 and KE2, each falling back to 0
			// when NULL.
			DefTypSprFin.PozycjaInformacjiDodatkowej P19 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KE0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KE0"];
			}
			if (drvW["KE1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KE1"];
			}
			if (drvW["KE2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KE2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P19.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_5 use Typ=5 and P=0; each one gets its own legal basis from
			// Artykul, Ustep, Punkt and Litera.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=5) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P19.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_5 comes from Typ=5 with P=1, first row only.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=5) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P19.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_5.
			informacjaDotyczacaPodatkuDochodowego.P_ID_5 = P19;
			#endregion



			#region P_ID_6.Kwota
			// P_ID_6 takes its fixed amount from columns KF0, KF1 and KF2.
			DefTypSprFin.PozycjaInformacjiDodatkowej P21 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KF0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KF0"];
			}
			if (drvW["KF1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KF1"];
			}
			if (drvW["KF2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KF2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P21.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_6 use Typ=6 and P=0 with the same filters, so rows whose
			// two amounts are both zero or NULL never appear.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=6) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P21.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_6 comes from Typ=6 with P=1, first row only.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=6) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P21.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_6.
			informacjaDotyczacaPodatkuDochodowego.P_ID_6 = P21;
			#endregion



			#region P_ID_7.Kwota
			// P_ID_7 takes its fixed amount from columns KG0, KG1 and KG2.
			DefTypSprFin.PozycjaInformacjiDodatkowej P23 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KG0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KG0"];
			}
			if (drvW["KG1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KG1"];
			}
			if (drvW["KG2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KG2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P23.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_7 use Typ=7 and P=0, sorted by Lp.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=7) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P23.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_7 comes from Typ=7 with P=1, first row only.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=7) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P23.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_7.
			informacjaDotyczacaPodatkuDochodowego.P_ID_7 = P23;
			#endregion



			#region P_ID_8.Kwota
			// P_ID_8 uses a different block type, PozycjaInformacjiDodatkowej2. Its user positions
			// carry only a name and amounts, with no legal basis, and no remainder query is made,
			// so this block never has a Pozostale part.
			DefTypSprFin.PozycjaInformacjiDodatkowej2 P25 = new DefTypSprFin.PozycjaInformacjiDodatkowej2();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			// The fixed amount for P_ID_8 comes from columns KH0, KH1 and KH2 with the usual zero
			// defaults.
			if (drvW["KH0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KH0"];
			}
			if (drvW["KH1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KH1"];
			}
			if (drvW["KH2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KH2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P25.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_8 come from rows with Typ=8 and P=0 that pass the same
			// non-zero and non-empty-name filters, sorted by Lp.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=8) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				// The list holds KwotaOkresUzytkownikaInformacjiDodatkowej entries rather than the
				// positions with a legal basis used in the other blocks.
				List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej> listaKwotOkres = new List<DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej kwotaOkres2 = new DefTypSprFin.KwotaOkresUzytkownikaInformacjiDodatkowej();
					kwotaOkres2.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];
					kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					// The amounts are split the same way as elsewhere: A is the summed kwota, and
					// B and C are Kwota1 and Kwota2, each left at 0 when NULL.
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
					// The amounts go through the plain RB wrapper straight into Kwoty, with no
					// legal-basis layer in between.
					kwotaOkres2.Kwoty = kwotaOkresInformacjiDodatkowej;
					listaKwotOkres.Add(kwotaOkres2);
				}
				P25.PozycjaUzytkownika = listaKwotOkres;
			}

			// The finished block is attached as P_ID_8; PozycjaUzytkownika stays unset when the
			// query returned no rows.
			informacjaDotyczacaPodatkuDochodowego.P_ID_8 = P25;
			#endregion



			#region P_ID_9.Kwota
			// P_ID_9 goes back to the standard block type, taking its fixed amount from columns
			// KI0, KI1 and KI2.
			DefTypSprFin.PozycjaInformacjiDodatkowej P27 = new DefTypSprFin.PozycjaInformacjiDodatkowej();
			kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
			kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
			kwotaInformacjiDodatkowej.KwotaA = 0; kwotaInformacjiDodatkowej.KwotaB = 0; kwotaInformacjiDodatkowej.KwotaC = 0;
			if (drvW["KI0"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaA = (decimal)drvW["KI0"];
			}
			if (drvW["KI1"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaB = (decimal)drvW["KI1"];
			}
			if (drvW["KI2"] != DBNull.Value)
			{
				kwotaInformacjiDodatkowej.KwotaC = (decimal)drvW["KI2"];
			}
			kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
			P27.Kwota = kwotaOkresInformacjiDodatkowej;
			dtPom = new DataTable();
			// Named positions for P_ID_9 use Typ=9 and P=0, each with its own legal basis, sorted
			// by Lp.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=9) AND (P=0) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0)) AND (len(IsNull(NazwaPozycji,''))>0) ORDER BY Lp", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				listaPozycjiUzytkownika = new List<DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej>();
				for (int i = 0; i < dtPom.Rows.Count; i++)
				{
					pozycjaUzytkownikaInformacjiDodatkowej = new DefTypSprFin.PozycjaUzytkownikaInformacjiDodatkowej();
					pozycjaUzytkownikaInformacjiDodatkowej.NazwaPozycji = (string)dtPom.Rows[i]["NazwaPozycji"];

					kwotaOkresInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaOkresInformacjiDodatkowejZPodstawaPrawna();
					kwotaInformacjiDodatkowejZPodstawaPrawna = new DefTypSprFin.KwotaInformacjiDodatkowejZPodstawaPrawna();

					podstawaPrawnaWsp = new DefTypSprFin.PodstawaPrawna();

					kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
					kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[i]["Kwota"];
					kwotaInformacjiDodatkowej.KwotaB = 0;
					kwotaInformacjiDodatkowej.KwotaC = 0;

					if (dtPom.Rows[i]["Kwota1"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[i]["Kwota1"];

					if (dtPom.Rows[i]["Kwota2"] != DBNull.Value)
						kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[i]["Kwota2"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.Kwota = kwotaInformacjiDodatkowej;

					podstawaPrawnaWsp.Art = "0";
					if (dtPom.Rows[i]["Artykul"] != DBNull.Value)
						podstawaPrawnaWsp.Art = (string)dtPom.Rows[i]["Artykul"];

					if (dtPom.Rows[i]["Ustep"] != DBNull.Value)
						podstawaPrawnaWsp.Ust = (string)dtPom.Rows[i]["Ustep"];

					if (dtPom.Rows[i]["Punkt"] != DBNull.Value)
						podstawaPrawnaWsp.Pkt = (string)dtPom.Rows[i]["Punkt"];

					if (dtPom.Rows[i]["Litera"] != DBNull.Value)
						podstawaPrawnaWsp.Lit = (string)dtPom.Rows[i]["Litera"];

					kwotaInformacjiDodatkowejZPodstawaPrawna.PodstawaPrawna = podstawaPrawnaWsp;
					kwotaOkresInformacjiDodatkowejZPodstawaPrawna.RB = kwotaInformacjiDodatkowejZPodstawaPrawna;
					pozycjaUzytkownikaInformacjiDodatkowej.Kwoty = kwotaOkresInformacjiDodatkowejZPodstawaPrawna;
					listaPozycjiUzytkownika.Add(pozycjaUzytkownikaInformacjiDodatkowej);
				}
				P27.PozycjaUzytkownika = listaPozycjiUzytkownika;
			}
			// The remainder for P_ID_9 comes from Typ=9 with P=1, first row only.
			dtPom = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT kwota=IsNull(Kwota1,0)+IsNull(Kwota2,0),* FROM fksSprFinU " +
				"WHERE (Typ=9) AND (P=1) AND (ID_fksSprFin={0}) " +
				"AND ((IsNull(Kwota1,0)<>0) OR (IsNull(Kwota2,0)<>0))", (int)drvW["ID"]), false);
			if (dtPom.Rows.Count > 0)
			{
				kwotaOkresInformacjiDodatkowej = new DefTypSprFin.KwotaOkresInformacjiDodatkowej();
				kwotaInformacjiDodatkowej = new DefTypSprFin.KwotaInformacjiDodatkowej();
				kwotaInformacjiDodatkowej.KwotaA = (decimal)dtPom.Rows[0]["Kwota"];
				kwotaInformacjiDodatkowej.KwotaB = 0;
				kwotaInformacjiDodatkowej.KwotaC = 0;
				if (dtPom.Rows[0]["Kwota1"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaB = (decimal)dtPom.Rows[0]["Kwota1"];

				if (dtPom.Rows[0]["Kwota2"] != DBNull.Value)
					kwotaInformacjiDodatkowej.KwotaC = (decimal)dtPom.Rows[0]["Kwota2"];

				kwotaOkresInformacjiDodatkowej.RB = kwotaInformacjiDodatkowej;
				P27.Pozostale = kwotaOkresInformacjiDodatkowej;
			}

			// The finished block is attached as P_ID_9, the last of the itemised blocks.
			informacjaDotyczacaPodatkuDochodowego.P_ID_9 = P27;
			#endregion

			// The tax section is complete only at this point, so it is attached after all the
			// blocks and the three single amounts are filled.
			xmlInformacja.InformacjaDodatkowaDotyczacaPodatkuDochodowego = informacjaDotyczacaPodatkuDochodowego;

			// The type of jednostkaMikro must match the statement version: JednostkaMikro for v1_2
			// and JednostkaMikro_1_3 for any other value. A mismatched object makes the cast throw
			// InvalidCastException after all the work above, and the section is then not stored.
			if (this._wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
				((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro = xmlInformacja;
			else
				((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro = xmlInformacja;
		}
		#endregion
	}
}
