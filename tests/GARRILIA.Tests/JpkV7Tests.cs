/*
 * Runs JPK_V7 generation, editing, merging and the V7 algorithm editor through their forms, then
 * checks the declarations stored in tblDeklaracje. Each test first gets the database with three
 * January 2025 register entries of unit 1. Otworz fills in F_JPK_V7_Add, and Generuj saves it,
 * requiring no messages and a positive ID. Wiersz and Czytaj read the stored row and deserialize
 * its Zawartosc into the model class of the version expected. Pole, Wywolaj and Klik reach private
 * fields and handlers by reflection. Komunikaty closes the modal message boxes a click raises and
 * collects their texts.
 */
using System.Reflection;
using lanroVio;
using Microsoft.Data.SqlClient;
using SYRORIX;

namespace GARRILIA.Tests;

/// <summary>
/// JPK_V7 through its screens as the export browser opens them, on a new stand-in database with register entries of
/// unit 1 (sales 23% and 8%, a purchase of goods and one of a fixed asset) mapped by the unit's V7 algorithm of 04_v7.sql.
/// </summary>
[Collection("database")]
public class JpkV7Tests : IDisposable
{
	/// <summary>
	/// xUnit creates a new instance for each test, so these entries are inserted again before every
	/// test.
	/// </summary>
	public JpkV7Tests()
	{
		TestDatabase.Open();
		// Otworz stores its setting under CommonInfo.ModuleName, so the module name must be set
		// before any form is opened.
		CommonInfo.ModuleName = "GARRILIA";
		// The sale has a 23% line (net 1000, tax 230) and an 8% line (net 200, tax 16) and is
		// marked GTU_01. The two purchases are goods (500/115) and a fixed asset (300/69).
		Wpis(1, "2025/01", 1, "FS/1/2025", "1234563218", "Odbiorca A", "2025-01-10", "GTU_01", ("23", null, 1000m, 230m), ("8", null, 200m, 16m));
		Wpis(1, "2025/01", 3, "FZ/7/2025", "5259876542", "Dostawca B", "2025-01-12", "", ("23", "TH", 500m, 115m));
		Wpis(1, "2025/01", 3, "FZ/8/2025", "5259876542", "Dostawca B", "2025-01-20", "MPP", ("23", "ST", 300m, 69m));
	}

	public void Dispose()
	{
		// The collection is copied with ToList first, because disposing a form removes it from
		// Application.OpenForms.
		foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
		CommonInfo.Conn?.Dispose();
	}

	[Fact]
	public void New_monthly_V7_from_register_entries_is_stored_with_their_totals()
	{
		var id = Generuj(1, "2025/01", "2025", "1", kwartal: false);

		var w = Wiersz(id);
		Assert.Equal(("RENRONEX-FK", "J", "JPK_V7M", 22, "2025-01-01 - 2025-01-31"), ((string)w["Modul"], (string)w["TypDok"], (string)w["Typ"], Convert.ToInt32(w["Wersja"]), (string)w["Okres"]));
		var d = Czytaj<JPK_V7M_2.JPK_V7M>(id);
		var p = d.Deklaracja.PozycjeSzczegolowe;
		// The 8% line goes to P_17/P_18 and the 23% line to P_19/P_20. P_37 = 200 + 1000 = 1200
		// and P_38 = 16 + 230 = 246.
		Assert.Equal((200, 16, 1000, 230, 1200, 246), (p.P_17, p.P_18, p.P_19, p.P_20, p.P_37, p.P_38));
		// The fixed asset goes to P_40/P_41 and the goods to P_42/P_43. P_48 = 69 + 115 = 184, and
		// P_51 = 246 − 184 = 62, also checked as P_38 − P_48.
		Assert.Equal((300, 69, 500, 115, 184, 62, 62), (p.P_40, p.P_41, p.P_42, p.P_43, p.P_48, p.P_51, p.P_38 - p.P_48));
		// The sale with two rates is one register row; the two purchases are two.
		Assert.Equal((1, 246m, 2, 184m), (d.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, d.Ewidencja.SprzedazCtrl.PodatekNalezny,
			d.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow, d.Ewidencja.ZakupCtrl.PodatekNaliczony));
		Assert.Equal((byte?)1, d.Ewidencja.SprzedazWiersz[0].GTU_01);
	}

	[Fact]
	public void V7_is_of_the_version_in_force_at_the_period_start_and_computed_from_the_seeded_register()
	{
		// January 2026 is still version 22; March 2026 below gives 23.
		Assert.Equal(22, Convert.ToInt32(Wiersz(Generuj(1, "2026/01", "2026", "1", kwartal: false))["Wersja"]));
		var id = Generuj(1, "2026/03", "2026", "3", kwartal: false);

		Assert.Equal(23, Convert.ToInt32(Wiersz(id)["Wersja"]));
		var p = Czytaj<JPK_V7M_3.JPK_V7M>(id).Deklaracja.PozycjeSzczegolowe;
		// These amounts come from the 2026 register already in the database, not from the
		// constructor's entries. They agree with P_51 = 40 + 460 − 204 = 296.
		Assert.Equal((500, 40, 2000, 460, 1050, 204, 296), (p.P_17, p.P_18, p.P_19, p.P_20, p.P_42, p.P_43, p.P_51));
	}

	[Fact]
	public void Quarterly_V7K_in_the_quarter_end_month_declares_the_quarter_and_lists_the_month()
	{
		// A March sale of net 100, tax 23 is added to the quarter.
		Wpis(1, "2025/03", 1, "FS/9/2025", "1234563218", "Odbiorca A", "2025-03-05", "", ("23", null, 100m, 23m));

		var d = Czytaj<JPK_V7M_2.JPK_V7K>(Generuj(1, "2025/03", "2025", "3", kwartal: true));

		Assert.Equal((sbyte?)1, d.Deklaracja.NaglowekDekl.Kwartal);
		// The declaration covers the whole quarter: P_19 = 1000 + 100 = 1100, P_20 = 230 + 23 =
		// 253, and P_38 = 253 + 16 = 269.
		Assert.Equal((1100, 253, 269), (d.Deklaracja.PozycjeSzczegolowe.P_19, d.Deklaracja.PozycjeSzczegolowe.P_20, d.Deklaracja.PozycjeSzczegolowe.P_38));
		// The register part lists only March, so it has one row with tax 23.
		Assert.Equal((1, 23m), (d.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, d.Ewidencja.SprzedazCtrl.PodatekNalezny));
	}

	[Fact]
	public void Edited_P_39_is_stored_and_carried_into_P_48()
	{
		var id = Generuj(1, "2025/01", "2025", "1", kwartal: false);

		var f = new F_JPK_V7_Edit(1, id);
		f.Show();
		Application.DoEvents();
		Pole<TextBox>(f, "P_39").Text = "100";
		// Setting Text in code raises no Leave event, so the handler is called directly, as the
		// box's Leave would call it.
		Wywolaj(f, "P39_Leave");
		Klik(f, "btnSave");

		var p = Czytaj<JPK_V7M_2.JPK_V7M>(id).Deklaracja.PozycjeSzczegolowe;
		// P_39 is added to the input tax: P_48 = 184 + 100 = 284. That exceeds P_38 = 246, so P_51
		// = 0 and P_62 = 284 − 246 = 38.
		Assert.Equal((100, 284, 0, 38), (p.P_39, p.P_48, p.P_51, p.P_62));
	}

	[Fact]
	public void Edited_quarterly_V7K_is_stored_in_its_own_form()
	{
		var id = Generuj(1, "2025/03", "2025", "3", kwartal: true);

		var f = new F_JPK_V7_Edit(1, id);
		f.Show();
		Application.DoEvents();
		Pole<TextBox>(f, "P_39").Text = "50";
		Wywolaj(f, "P39_Leave");
		Klik(f, "btnSave");

		var d = Czytaj<JPK_V7M_2.JPK_V7K>(id);
		// The quarterly form is stored as version 16, and P_48 = 184 + 50 = 234.
		Assert.Equal((16, 50, 234), (Convert.ToInt32(Wiersz(id)["Wersja"]), d.Deklaracja.PozycjeSzczegolowe.P_39, d.Deklaracja.PozycjeSzczegolowe.P_48));
	}

	[Fact]
	public void Merged_file_appends_its_rows_and_recomputes_the_totals()
	{
		Sql("INSERT INTO fksJednKalk (JK, Nazwa, NazwaFirmy, NIP, email, UrzSkarbowyID, OsobaFizyczna) VALUES (2, N'Oddział', N'Oddział Sp. z o.o.', N'1234563218', N'oddzial@przyklad.pl', 1, 0)");
		// Unit 2 gets a copy of unit 1's algorithm rows, so its declaration maps register entries
		// to the same positions.
		Sql(@"INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma)
			SELECT 2, TypD, Wersja, Lp, K, V, Nazwa, Typ, GrupyRej, TypyRej, Rejestry, StawkiVAT, GrupyVAT, Suma FROM fktVat7 WHERE JK=1");
		Wpis(2, "2025/01", 1, "OS/1/2025", "5260250274", "Odbiorca C", "2025-01-15", "", ("23", null, 400m, 92m));
		var drugi = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		// Unit 2's declaration is generated and its stored XML written to a temporary file, which
		// is then merged into unit 1's.
		File.WriteAllText(drugi, (string)Wiersz(Generuj(2, "2025/01", "2025", "1", kwartal: false))["Zawartosc"]);
		var id = Generuj(1, "2025/01", "2025", "1", kwartal: false);

		var f = new F_JPK_V7_Scal(id);
		f.Show();
		Application.DoEvents();
		// A file that is not a declaration is refused with a message and leaves the stored one as it was.
		var zly = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(zly, "<JPK/>");
		var przed = (string)Wiersz(id)["Zawartosc"];
		Pole<TextBox>(f, "tbPlik").Text = zly;
		Assert.Contains(Komunikaty(() => Klik(f, "btnSave")), k => k.StartsWith("Błąd: "));
		// A refused merge must leave the stored content unchanged.
		Assert.Equal(przed, (string)Wiersz(id)["Zawartosc"]);
		Pole<TextBox>(f, "tbPlik").Text = drugi;
		Klik(f, "btnSave");

		var d = Czytaj<JPK_V7M_2.JPK_V7M>(id);
		// The file's rows are appended after the declaration's own.
		Assert.Equal(new[] { "FS/1/2025", "OS/1/2025" }, d.Ewidencja.SprzedazWiersz.Select(x => x.DowodSprzedazy));
		Assert.Equal((2, 338m), (d.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy, d.Ewidencja.SprzedazCtrl.PodatekNalezny));
		// P_19 = 1000 + 400 = 1400, P_20 = 230 + 92 = 322, and P_38 = 322 + 16 = 338.
		Assert.Equal((1400, 322, 338), (d.Deklaracja.PozycjeSzczegolowe.P_19, d.Deklaracja.PozycjeSzczegolowe.P_20, d.Deklaracja.PozycjeSzczegolowe.P_38));
	}

	[Fact]
	public void Merged_V7_of_version_21_keeps_FP_rows_of_the_file_out_of_the_totals()
	{
		// A year before 2022 gives version 21.
		var id = Generuj(1, "2025/01", "2021", "1", kwartal: false);
		// The file is the stored declaration with its sales row an FP (an invoice for sales on receipts).
		var plik = Czytaj<JPK_V7M_1.JPK_V7M>(id);
		// The first sales row of the copy is marked FP before it is written back as the file to
		// merge.
		plik.Ewidencja.SprzedazWiersz[0].TypDokumentu = "FP";
		var drugi = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		using (var w = new StreamWriter(drugi)) new XmlSerializer<JPK_V7M_1.JPK_V7M>().Serialize(w, plik);

		var f = new F_JPK_V7_Scal(id);
		f.Show();
		Application.DoEvents();
		Pole<TextBox>(f, "tbPlik").Text = drugi;
		Klik(f, "btnSave");

		var d = Czytaj<JPK_V7M_1.JPK_V7M>(id);
		// The declaration's own row (no type) comes first, then the file's FP row.
		Assert.Equal(new[] { null, "FP" }, d.Ewidencja.SprzedazWiersz.Select(x => x.TypDokumentu));
		// The totals stay those of unit 1 alone, because the FP row adds nothing to them.
		Assert.Equal((1000, 230, 246), (d.Deklaracja.PozycjeSzczegolowe.P_19, d.Deklaracja.PozycjeSzczegolowe.P_20, d.Deklaracja.PozycjeSzczegolowe.P_38));
	}

	[Fact]
	public void Merged_V7_of_version_23_keeps_P_360_and_takes_it_off_P_38()
	{
		var id = Generuj(1, "2026/03", "2026", "3", kwartal: false);
		var drugi = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		// The file is the stored declaration with P_360 of 10.
		File.WriteAllText(drugi, System.Text.RegularExpressions.Regex.Replace((string)Wiersz(id)["Zawartosc"], "<P_360 [^>]*/>", "<P_360>10</P_360>"));

		var f = new F_JPK_V7_Scal(id);
		f.Show();
		Application.DoEvents();
		Pole<TextBox>(f, "tbPlik").Text = drugi;
		Klik(f, "btnSave");

		var p = Czytaj<JPK_V7M_3.JPK_V7M>(id).Deklaracja.PozycjeSzczegolowe;
		// Merging the declaration with itself doubles the tax due to 1000; the file's P_360 of 10
		// is then taken off, giving 990.
		Assert.Equal((10, 990), (p.P_360, p.P_38));
	}

	[Fact]
	public void Algorithm_row_is_added_then_edited()
	{
		// An ID of -1 opens the editor for a new row of unit 1's monthly, version 21 algorithm.
		var f = new F_JPK_V7_Alg_Add(-1, 1, "M", 21);
		f.Show();
		Application.DoEvents();
		// A new row is proposed the Lp after the highest of the unit's version 21 algorithm (22 in 04_v7.sql).
		Assert.Equal("23", Pole<TextBox>(f, "tbLp").Text);
		Pole<TextBox>(f, "tbLp").Text = "2";
		Pole<TextBox>(f, "tbK").Text = "P_11";
		Pole<TextBox>(f, "tbNazwa").Text = "Dostawa poza krajem";
		Pole<TextBox>(f, "tbRejestry").Text = "2";
		Klik(f, "btnSave");
		// The row is found by K = 11, so the position typed as "P_11" is stored as its number.
		var id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM fktVat7 WHERE JK=1 AND TypD='M' AND Wersja=21 AND Lp=2 AND K=11"));

		var e = new F_JPK_V7_Alg_Add(id, 1, "M", 21);
		e.Show();
		Application.DoEvents();
		Pole<TextBox>(e, "tbNazwa").Text = "Świadczenie usług poza krajem";
		Klik(e, "btnSave");

		Assert.Equal("Świadczenie usług poza krajem", CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fktVat7 WHERE ID={id}"));

		// An Lp another row of the algorithm has (1, P_10 in 04_v7.sql) is refused.
		var z = new F_JPK_V7_Alg_Add(id, 1, "M", 21);
		z.Show();
		Application.DoEvents();
		Pole<TextBox>(z, "tbLp").Text = "1";
		Pole<TextBox>(z, "tbK").Text = "P_10";
		// The edit is refused, and the row keeps its Lp of 2.
		Assert.Contains("Pozycja niezgodna ze strukturą pliku XNL", Komunikaty(() => Klik(z, "btnSave")));
		Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT Lp FROM fktVat7 WHERE ID={id}")));
	}

	// Outside version 21 a tax position V that is not "P_" and a number is refused as a base position K is.
	[Fact]
	public void Algorithm_row_of_version_22_with_a_tax_position_not_P_is_refused()
	{
		// The row count is taken first, so the test can show the refused save adds nothing.
		var wiersze = CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktVat7");
		var f = new F_JPK_V7_Alg_Add(-1, 1, "M", 22);
		f.Show();
		Application.DoEvents();
		Pole<TextBox>(f, "tbV").Text = "X_33";
		Pole<TextBox>(f, "tbNazwa").Text = "Podatek";
		Pole<TextBox>(f, "tbRejestry").Text = "2";

		Assert.Contains("Pozycja niezgodna ze strukturą pliku XNL", Komunikaty(() => Klik(f, "btnSave")));
		Assert.Equal(wiersze, CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktVat7"));
	}

	// A new row with its name empty, as the export browser opens it: a click on Zapisz saves nothing, a click on Zakończ
	// (in a panel) closes it.
	[Fact]
	public void A_new_algorithm_row_with_its_name_empty_closes_by_a_click_on_Zakoncz()
	{
		var wiersze = CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktVat7");
		using (new Ui(Ui.Do<F_JPK_V7_Alg_Add>(a =>
			{
				Assert.True(Pole<TextBox>(a, "tbNazwa").Focus());
				Ui.MouseClick(Pole<Button>(a, "btnSave"));
				Ui.MouseClick(Pole<Button>(a, "btnExit"));
			})))
			Assert.False(F_JPK_V7_Alg_Add.Otworz(1, "M", 21, true));
		Assert.Equal(wiersze, CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktVat7"));
	}

	[Theory]
	[InlineData("UPDATE fksJednKalk SET email=NULL WHERE JK=1", "Brak EMAIL  lub jest nieprawidłowy w jednostce księgowej!!!")]
	[InlineData("UPDATE fksJednKalk SET UrzSkarbowyID=6 WHERE JK=1", "Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!")]
	public void Unit_without_e_mail_or_tax_office_code_is_refused(string zmiana, string komunikat)
	{
		Sql(zmiana);
		var f = Otworz(1, "2025/01", "2025", "1", false);

		Assert.Contains(komunikat, Komunikaty(() => Klik(f, "btnSave")));
		// The refusal leaves the form's ID at -1 and stores no declaration.
		Assert.Equal(-1, f.ID);
		Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
	}

	[Fact]
	public void P_39_that_is_not_a_whole_number_is_refused()
	{
		var f = Otworz(1, "2025/01", "2025", "1", false);
		// A comma amount is not a whole number, so the save must refuse it.
		Pole<TextBox>(f, "tbKwota").Text = "12,5";

		Assert.Contains("Nieprawidłowa kwota P_39 !!!", Komunikaty(() => Klik(f, "btnSave")));
		Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje")));
	}

	int Generuj(short jk, string okres, string rok, string mies, bool kwartal)
	{
		var f = Otworz(jk, okres, rok, mies, kwartal);
		var komunikaty = Komunikaty(() => Klik(f, "btnSave"));
		Assert.Empty(komunikaty);
		Assert.True(f.ID > 0);
		return f.ID;
	}

	/// <summary>The unit is the one the user last worked on (the setting the form reads and stores).</summary>
	static F_JPK_V7_Add Otworz(short jk, string okres, string rok, string mies, bool kwartal)
	{
		// The setting must be stored before the form is constructed, since the form reads it.
		new FormSettingStore("F_JPK_V7_Add").SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "Parametry", "JK", CommonInfo.ConnectionString, jk);
		var f = new F_JPK_V7_Add(jk);
		f.Show();
		Application.DoEvents();
		Pole<ComboBox>(f, "cbOkrOd").SelectedValue = okres;
		Pole<TextBox>(f, "tbRok").Text = rok;
		Pole<TextBox>(f, "tbMies").Text = mies;
		// rb7K selects the quarterly V7K; rb7M selects the monthly form.
		Pole<RadioButton>(f, kwartal ? "rb7K" : "rb7M").Checked = true;
		return f;
	}

	static void Wpis(short jk, string okres, int nrej, string faktura, string nip, string nazwa, string data, string oznaczenia,
		params (string VAT, string GVat, decimal Netto, decimal Podatek)[] linie)
	{
		// The same UID links the header row to each of its VAT lines.
		var uid = Guid.NewGuid();
		Sql(@"INSERT INTO fktRejestr (UID, KorP, TypJPK, JK, OkrSpr, NRej, Faktura, NIP, NazwaK, DataWystawienia, DataDostawy, Oznaczenia)
			VALUES (@p0, 0, 0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p7, @p8)", uid, jk, okres, nrej, faktura, nip, nazwa, DateTime.Parse(data), oznaczenia);
		foreach (var l in linie)
			Sql("INSERT INTO fktRejestrVAT (UID, VAT, GVat, Netto, Podatek) VALUES (@p0, @p1, @p2, @p3, @p4)", uid, l.VAT, l.GVat, l.Netto, l.Podatek);
	}

	static void Sql(string sql, params object[] p)
	{
		using var cmd = new SqlCommand(sql, CommonInfo.Conn);
		// A null argument becomes DBNull.Value, because SqlClient does not send a parameter whose
		// Value is null and the command would then fail.
		for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
		cmd.ExecuteNonQuery();
	}

	/// <summary>
	/// Rows[0] throws if no declaration has this ID.
	/// </summary>
	static DataRow Wiersz(int id) => CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDeklaracje WHERE ID={id}").Rows[0];

	static T Czytaj<T>(int id) where T : class =>
		new XmlSerializer<T>().Deserialize(new StringReader((string)Wiersz(id)["Zawartosc"]));

	/// <summary>
	/// If no private instance field has this name, GetField returns null and the call throws.
	/// </summary>
	static T Pole<T>(object o, string nazwa) =>
		(T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

	/// <summary>
	/// The handler is called with (o, EventArgs.Empty), so the target method must take (object,
	/// EventArgs).
	/// </summary>
	static void Wywolaj(object o, string metoda) =>
		o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });

	static void Klik(Form f, string przycisk)
	{
		// DoEvents after the click lets the form process the messages the click posted.
		Pole<Button>(f, przycisk).PerformClick();
		Application.DoEvents();
	}

	/// <summary>Runs the action, closing every message box it shows; returns their texts.</summary>
	static List<string> Komunikaty(Action dzialanie)
	{
		var teksty = new List<string>();
		// A Windows Forms timer ticks on the UI thread's message loop, which a modal message box
		// keeps running, so it can close boxes while the action is still blocked.
		var t = new System.Windows.Forms.Timer { Interval = 50 };
		t.Tick += (s, e) =>
		{
			// Message boxes are recognised by the type name of their form.
			foreach (var m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
			{
				// The text comes from the private msgbox_text field, falling back to the window
				// title if that field is absent.
				teksty.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(m) ?? m.Text);
				// Setting DialogResult closes the modal box and lets the blocked action continue.
				m.DialogResult = DialogResult.OK;
			}
		};
		t.Start();
		try { dzialanie(); }
		finally { t.Stop(); t.Dispose(); }
		return teksty;
	}
}
