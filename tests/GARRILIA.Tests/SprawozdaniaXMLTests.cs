using System.Reflection;
using lanroVio;
using SYRORIX;

namespace GARRILIA.Tests;

/// <summary>The financial statements screen as F_Main opens it, on a new database of the SQL Server stand-in.</summary>
[Collection("database")]
public class SprawozdaniaXMLTests : IDisposable
{
	Form main;

	/// <summary>
	/// The main window is closed with the windows the test opened in it (the screen, its editors, the print window):
	/// closed, not only disposed, so the print window takes its handler off the report engine's static settings.
	/// </summary>
	public void Dispose()
	{
		main?.Close();
		main?.Dispose();
	}

	/// <summary>As mnuSprawozdania_Finansowe_Click: an MDI child of the main window, unit -1, no period.</summary>
	F_SprawozdaniaXML Otworz()
	{
		main ??= new Form { IsMdiContainer = true };
		main.Show();
		var f = new F_SprawozdaniaXML(-1, string.Empty) { MdiParent = main };
		f.Show();
		Application.DoEvents();
		return f;
	}

	static T Pole<T>(object o, string nazwa) =>
		(T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

	static object Wywolaj(object o, string metoda, params object[] args) =>
		o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

	[Fact]
	public void Screen_opens_on_the_latest_period_and_its_tabs_switch()
	{
		TestDatabase.Open();
		// With no saved period the screen takes the latest one already started.
		new FormSettingStore("F_SprawozdaniaXML").SetGlobalAppSettingValue("OkrSpr", string.Empty);
		string okres = (string)CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 Symbol FROM fksOkresySpraw WHERE DataOd<=GETDATE() ORDER BY DataOd DESC");
		using var f = Otworz();

		Assert.Equal(okres, Pole<string>(f, "_OkrSpr"));
		Assert.Equal(okres.Substring(0, 4), Pole<string>(f, "_RokObr"));
		Assert.Equal(new DateTime(int.Parse(okres.Substring(0, 4)), 1, 1), Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd").Value);
		Assert.False(Pole<bool>(f, "BlOkr"));
		Assert.Equal((short)1, Pole<short>(f, "_JK"));

		var SF = Pole<TabControl>(f, "SF");
		SF.SelectedTab = Pole<TabPage>(f, "SJ");
		Assert.Same(Pole<TabPage>(f, "SJ"), SF.SelectedTab);
		Assert.Equal("Przykładowa Spółka z ograniczoną odpowiedzialnością", Pole<norneVia.gnTextBoxCtrl>(f, "tbNazwaFirmy").Text);
		SF.SelectedTab = Pole<TabPage>(f, "tabWprowadzenie");
		Assert.Same(Pole<TabPage>(f, "tabWprowadzenie"), SF.SelectedTab);
	}

	[Fact]
	public void Screen_closes_while_its_drawing_up_date_is_before_the_period_end_and_refuses_the_XML()
	{
		TestDatabase.Open();
		var f = Otworz();
		var dtpDataSp = Pole<norneVia.gnDateTimePicker>(f, "dtpDataSp");
		// No stored date: the designer's 03-11-2026, before the period's end.
		Assert.True(dtpDataSp.Value < Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo").Value);
		// Leaving it for another tab's field shows the error and lets the focus go.
		Assert.True(dtpDataSp.Focus());
		Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "SJ");
		var tbNazwaFirmy = Pole<norneVia.gnTextBoxCtrl>(f, "tbNazwaFirmy");
		Assert.True(tbNazwaFirmy.Focus() && tbNazwaFirmy.Focused);
		Assert.StartsWith("Data sporządzenia nie może być mniejsza od", Pole<ErrorProvider>(f, "errorProv").GetError(dtpDataSp));
		string komunikat = null;
		using (new Ui(Ui.Do<Form>(m => { komunikat = (string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m); m.DialogResult = DialogResult.OK; })))
			Wywolaj(f, "btnSave_Click", null, EventArgs.Empty);
		Assert.Equal("Sprawdź błędy na formularzu", komunikat);

		// The X closes it as it is.
		f.Close();
		Assert.True(f.IsDisposed);
	}

	[Fact]
	public void A_date_outside_every_period_blocks_the_statements_and_a_date_inside_opens_them()
	{
		TestDatabase.Open();
		using var f = Otworz();
		var dtpDataDo = Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo");

		dtpDataDo.Value = new DateTime(2024, 6, 30);
		Wywolaj(f, "dtpDataDo_CloseUp", null, EventArgs.Empty);
		Assert.True(Pole<bool>(f, "BlOkr"));
		Assert.Equal(string.Empty, Pole<string>(f, "_RokObr"));
		Assert.False(Pole<Button>(f, "btnSave").Enabled);

		dtpDataDo.Value = new DateTime(2025, 3, 31);
		Wywolaj(f, "dtpDataDo_CloseUp", null, EventArgs.Empty);
		Assert.False(Pole<bool>(f, "BlOkr"));
		Assert.Equal("2025", Pole<string>(f, "_RokObr"));
		Assert.Equal("2025/03", Pole<string>(f, "_OkrSpr"));
		Assert.Equal(new DateTime(2025, 1, 1), Pole<norneVia.gnDateTimePicker>(f, "dtpDataOd").Value);
		Assert.True(Pole<Button>(f, "btnSave").Enabled);
	}

	/// <summary>The seeded ledger and definitions (sql/05_ledger.sql) give way to a test's own.</summary>
	static void Wyczysc() => CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrZest_k; DELETE FROM fkrZest_w; DELETE FROM fkrZest; DELETE FROM fktPlanKont");

	/// <summary>
	/// Balance sheet definition of unit 1 for the year (2026: with the balances of 2026 and 2025): line 2 is account 020's debit
	/// balance, line 3 the debit balances of 100 and 130, line 1 sums line 2, line 4 sums lines 1 and 3.
	/// </summary>
	static void Zasiej(string rok = "2026", bool wyczysc = true)
	{
		if (wyczysc) Wyczysc();
		string[] linie = { "1,N'A. Aktywa trwałe'", "2,N'I. Wartości niematerialne i prawne'", "3,N'B. Aktywa obrotowe'", "4,N'Aktywa razem'" };
		for (int i = 0; i < linie.Length; i++)
			CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Warunek) VALUES ('{Uid(i + 1, rok)}',1,1,'{rok}',{linie[i]},0)");
		CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy) VALUES
			(NEWID(),'{Uid(2, rok)}','+','020','SaldoWn',0), (NEWID(),'{Uid(3, rok)}','+','100','SaldoWn',0), (NEWID(),'{Uid(3, rok)}','+','130','SaldoWn',0)");
		CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fkrZest_w (UID,UID_fkrZest,Znak,Wiersz) VALUES
			(NEWID(),'{Uid(1, rok)}','+',2), (NEWID(),'{Uid(4, rok)}','+',1), (NEWID(),'{Uid(4, rok)}','+',3)");
		if (rok != "2026") return;
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fktPlanKont (UID,JK,RokObr,Konto,Nazwa,Wprow,BOWn,BOMa,ObrotyWn,ObrotyMa) VALUES
			(NEWID(),1,'2026','020',N'WNiP',1,1000,0,500,200), (NEWID(),1,'2026','100',N'Kasa',1,50,0,150,100),
			(NEWID(),1,'2026','130-01',N'Bank 1',1,2000,0,3000,4500), (NEWID(),1,'2026','130-02',N'Bank 2',1,0,0,900,100),
			(NEWID(),1,'2025','020',N'WNiP',1,800,0,200,0), (NEWID(),1,'2025','100',N'Kasa',1,10,0,40,0),
			(NEWID(),1,'2025','130-01',N'Bank 1',1,0,0,2000,0)");
	}

	static string Uid(int lp, string rok = "2026") => $"00000000-0000-0000-{rok}-{lp:000000000000}";

	F_SprawozdaniaXML OtworzNa(DateTime dataDo, string okresPorownawczy)
	{
		var f = Otworz();
		Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo").Value = dataDo;
		Wywolaj(f, "dtpDataDo_CloseUp", null, EventArgs.Empty);
		Pole<norneVia.gnComboBoxCtrlEx>(f, "cbOkr").SelectedValue = okresPorownawczy;
		return f;
	}

	[Fact]
	public void Balance_sheet_computed_for_the_seeded_unit_and_year_shows_its_lines()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		Assert.Equal("2025/12", Pole<string>(f, "_OkrSprP"));

		var SF = Pole<TabControl>(f, "SF");
		SF.SelectedTab = Pole<TabPage>(f, "tabBilans");
		Assert.Same(Pole<TabPage>(f, "tabBilans"), SF.SelectedTab);

		// The seeded ledger: 2026 (2025): fixed assets 010 less depreciation 071, customers' debit balances of 200's analytic
		// accounts, cash 100 and 130, the year's result from 4xx and 700, assets and liabilities totals.
		var kwoty = Pole<DataTable>(f, "dtS1").Rows.Cast<DataRow>().ToDictionary(r => Convert.ToInt32(r["Lp"]), r => (Convert.ToDecimal(r["Kwota2"]), Convert.ToDecimal(r["Kwota1"])));
		Assert.Equal(26, kwoty.Count);
		Assert.Equal((62500m, 70000m), kwoty[8]);
		Assert.Equal((36900m, 12300m), kwoty[63]);
		Assert.Equal((73060m, 70600m), kwoty[81]);
		Assert.Equal((8500m, 6000m), kwoty[99]);
		Assert.Equal((172460m, 152900m), kwoty[88]);
		Assert.Equal((172460m, 152900m), kwoty[148]);
		Assert.Equal("2026/12", Pole<string>(f, "napKS1"));
		Assert.Equal("2025/12", Pole<string>(f, "napBS1"));
	}

	/// <summary>Runs the steps under the Polish culture the program is meant for (decimal comma), whatever LANG the tests have.</summary>
	static void PoPolsku(Action kroki)
	{
		var kultura = Thread.CurrentThread.CurrentCulture;
		Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
		try { kroki(); }
		finally { Thread.CurrentThread.CurrentCulture = kultura; }
	}

	[Fact]
	public void A_line_amount_edited_is_read_again_and_moves_the_lines_that_sum_it()
	{
		TestDatabase.Open();
		Zasiej();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var SF = Pole<TabControl>(f, "SF");
		SF.SelectedTab = Pole<TabPage>(f, "tabBilans");
		Pole<BindingSource>(f, "bsS1").Position = 1;

		// Typed with the Polish decimal comma; the restated amount (none yet) is saved as the editor shows it.
		PoPolsku(() =>
		{
			using (new Ui(Ui.Do<F_SprawozdaniaXML_Add>(d =>
			{
				Pole<TextBox>(d, "tbKwota2").Text = "1500,50";
				Pole<Button>(d, "btnOK").PerformClick();
			})))
				Wywolaj(f, "Edit1");
		});

		var dt = Pole<DataTable>(f, "dtS1");
		Assert.Equal(new decimal[] { 1500.5m, 1500.5m, 1400, 2900.5m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota2"])).ToArray());
		Assert.Equal(new decimal[] { 1000, 1000, 2050, 3050 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota1"])).ToArray());
	}

	static void UstawPole(object o, string nazwa, object wartosc) =>
		o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, wartosc);

	/// <summary>Writes the document as SaveXML does (lanroVio.XmlSerializer) and reads it back.</summary>
	static T PrzezXml<T>(T dokument) where T : class
	{
		var serializer = new lanroVio.XmlSerializer<T>();
		using var sw = new StringWriter();
		serializer.Serialize(sw, dokument);
		return serializer.Deserialize(new StringReader(sw.ToString()));
	}

	[Fact]
	public void Basic_entity_2_0_balance_sheet_from_fkr_SprPodst_reads_back_from_its_XML()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v2_0);
		UstawPole(f, "jednostkaInna", new XMLSprFinJIN.TJednostkaInna());
		Wywolaj(f, "ZapiszBilansInna_V20");

		var doc = new XMLSprFinJIN.XMLSprFinJIN
		{
			OpisDokumentu = new XMLSprFinJIN.TOpisDokumentu(),
			DaneDokumentu = new XMLSprFinJIN.TDaneDokumentu(),
			TrescDokumentu = new XMLSprFinJIN.TTrescDokumentu { JednostkaInna = Pole<XMLSprFinJIN.TJednostkaInna>(f, "jednostkaInna") }
		};
		var b = PrzezXml(doc).TrescDokumentu.JednostkaInna.Bilans;
		// The seeded line with Lp n fills the model's n-th position, counted in the order it declares them, a parent
		// before its items, only the Aktywa and Pasywa totals after theirs; a position with no line stays 0.
		Assert.Equal((62500m, 70000m), (b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaA, b.Aktywa.Aktywa_A.Aktywa_A_II.Aktywa_A_II_1.KwotaB));
		Assert.Equal(0m, b.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA);
		Assert.Equal((172460m, 152900m), (b.Aktywa.KwotaA, b.Aktywa.KwotaB));
		Assert.Equal((8500m, 6000m), (b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaA, b.Pasywa.Pasywa_A.Pasywa_A_VI.KwotaB));
		Assert.Equal((172460m, 152900m), (b.Pasywa.KwotaA, b.Pasywa.KwotaB));
	}

	[Fact]
	public void Consolidated_statement_XML_carries_the_balance_sheet_and_each_units_tax_note()
	{
		TestDatabase.Open();
		Zasiej();
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksSprFinS (JK,RokObr,TypJK,Wyl,NazwaSiedziba,PrzedmiotDzi,Powiazania,Udzial,KA0,KB1,KB2,KJ0,KK0)
			VALUES (1,'2026',1,0,N'Córka Sp. z o.o., Kraków',N'Handel',N'Zależna',100,5000,300,200,100,950)");
		// The introduction's accounting policy texts; the unit is identified by its NIP (xNIP), with no register number.
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksSprFin (JK,RokObr,PodlegaBadaniu,DaneL,KontynuacjaD,ZagrKontynuacji,PolSp,
			WynFin,ZasadyRach,MetodyWyc,Grupowanie,Amortyzacja,ZmianyPolityki,KryteriaWyl,Sposob)
			VALUES (1,'2026',0,0,1,0,0,N'w',N'z',N'm',N'g',N'a',N'p',N'k',N's')");
		CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET KRS=NULL WHERE JK=1");
		int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT MAX(ID) FROM fksSprFinS"));
		CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fksSprFinU (ID_fksSprFinS,Typ,P,Lp,NazwaPozycji,Artykul,Ustep,Kwota1,Kwota2)
			VALUES ({id},2,0,1,N'dywidendy',N'22',N'4',300,200)");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v1_3);
		UstawPole(f, "skonsolidowanaJednostkaInna", new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3());
		Pole<RadioButton>(f, "xNIP").Checked = true;
		Assert.True((bool)Wywolaj(f, "ZapiszWprowadzenie5"));
		Wywolaj(f, "ZapiszBilans5");
		Wywolaj(f, "ZapiszInformacjeiObjasnienia5", true);

		var sk = PrzezXml(Pole<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3>(f, "skonsolidowanaJednostkaInna"));
		var p1 = sk.WprowadzenieDoSprawozdaniaFinansowego.P_1;
		Assert.Equal(("5259876542", null), (p1.P_1C, p1.P_1D));
		Assert.Equal("Córka Sp. z o.o., Kraków", Assert.Single(sk.WprowadzenieDoSprawozdaniaFinansowego.P_2).P_2A);
		Assert.Equal((1300m, 1000m), (sk.Bilans.Aktywa.Aktywa_A.KwotaA, sk.Bilans.Aktywa.Aktywa_A.KwotaB));
		Assert.Equal((1300m, 1000m), (sk.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaA, sk.Bilans.Aktywa.Aktywa_A.Aktywa_A_I.KwotaB));
		var jedn = Assert.Single(sk.DodatkoweInformacjeIObjasnieniaJednostkaInna);
		Assert.Equal("Córka Sp. z o.o., Kraków", jedn.NazwaJednostki);
		var podatek = jedn.InformacjaDodatkowaDotyczacaPodatkuDochodowego;
		Assert.Equal(5000m, podatek.P_ID_1.RB);
		Assert.Equal((500m, 300m, 200m), (podatek.P_ID_2.Kwota.RB.KwotaA, podatek.P_ID_2.Kwota.RB.KwotaB, podatek.P_ID_2.Kwota.RB.KwotaC));
		var poz = Assert.Single(podatek.P_ID_2.PozycjaUzytkownika);
		Assert.Equal(("dywidendy", 500m, "22"), (poz.NazwaPozycji, poz.Kwoty.RB.Kwota.KwotaA, poz.Kwoty.RB.PodstawaPrawna.Art));
		Assert.Equal(950m, podatek.P_ID_11.RB);
	}

	[Fact]
	public void Issuer_XML_carries_the_attached_ESPI_reports_and_a_small_entity_its_notes()
	{
		TestDatabase.Open();
		string plik = Path.Combine(Path.GetTempPath(), "raport-" + Guid.NewGuid().ToString("N") + ".pdf");
		File.WriteAllBytes(plik, new byte[] { 1, 2, 3, 250 });
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "listaDodInf", new ListaDodInf
		{
			DodInf = new List<DodInfUzup> { new DodInfUzup { FileName = Path.GetFileName(plik), FilePath = Path.GetDirectoryName(plik), FileDescr = "Raport roczny" } }
		});

		UstawPole(f, "jednostkaEmitent", new XMLSprFinEmitent.JednostkaEmitent());
		Wywolaj(f, "ZapiszInformacjeiObjasnienia7", false);
		var raport = Assert.Single(PrzezXml(Pole<XMLSprFinEmitent.JednostkaEmitent>(f, "jednostkaEmitent")).RaportESPI);
		Assert.Equal(("Raport roczny", Path.GetFileName(plik)), (raport.Opis, raport.Plik.Nazwa));
		Assert.Equal(new byte[] { 1, 2, 3, 250 }, Convert.FromBase64String(raport.Plik.Zawartosc));

		// The small entity's notes: the attachment and the income-tax note from the introduction's amounts.
		var drvW = Pole<DataRowView>(f, "drvW");
		drvW["KA0"] = 12345.67m;
		Wywolaj(f, "btnSaveW_Click", null, EventArgs.Empty);
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v1_3);
		UstawPole(f, "jednostkaMala", new XMLSprFinMala.JednostkaMala_1_3());
		Wywolaj(f, "ZapiszInformacjeiObjasnienia2", false);
		var noty = PrzezXml(Pole<XMLSprFinMala.JednostkaMala_1_3>(f, "jednostkaMala")).DodatkoweInformacjeIObjasnieniaJednostkaMala;
		Assert.Equal("Raport roczny", Assert.Single(noty.DodatkoweInformacjeIObjasnienia).Opis);
		Assert.Equal(12345.67m, noty.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_1.RB);
		Assert.Null(Pole<object>(f, "jednostkaMikro"));
		File.Delete(plik);
	}

	[Fact]
	public void Writing_the_XML_asks_for_the_function_activation_and_cancelling_writes_nothing()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		bool zapytano = false;
		using (new Ui(Ui.Do<F_LicFunctionActivator>(d => { zapytano = true; d.DialogResult = DialogResult.Cancel; })))
			Wywolaj(f, "SaveXML", false);
		Assert.True(zapytano);
		Assert.True(Pole<Button>(f, "btnSave").Enabled);
		Assert.Null(Pole<object>(f, "jednostkaInna"));
	}

	// A basic entity's statement of 2026 (schema 2.0) saved in folder mode (xNIP): the folder is chosen, the file written and
	// validation declined; the MF metadata, which names only the 1.2 and 1.3 schemas, is not offered.
	[Fact]
	public void A_2_0_statement_saved_to_a_folder_is_written_without_offering_the_1_x_metadata()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksSprFin (JK,RokObr,PodlegaBadaniu,Zatrudnienie,DaneL,KontynuacjaD,ZagrKontynuacji,PolSp,WynFin,ZasadyRach,MetodyWyc,Sposob)
			VALUES (1,'2026',0,12,0,1,1,0,N'w',N'z',N'm',N's')");
		CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET FormaPrawnaSFin='117' WHERE JK=1");
		string folder = Path.Combine(Path.GetTempPath(), "sprawozdanie-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		Pole<RadioButton>(f, "xNIP").Checked = true;
		Pole<CheckBox>(f, "chbBilans").Checked = true;
		// The function's activation window is closed with OK, which carries on; then the folder, and no validation.
		using (new Ui(Ui.Reply(DialogResult.OK),
			d => { ((FolderBrowserDialog)Ui.Field<CommonDialog>(d, "owner")).SelectedPath = folder; d.DialogResult = DialogResult.OK; },
			Ui.Reply(DialogResult.No)))
			Wywolaj(f, "SaveXML", false);
		Assert.Equal(DefTypSprFin.WersjaSpr.v2_0, Pole<DefTypSprFin.WersjaSpr>(f, "_wersjaSpr"));
		Assert.True(File.Exists(Path.Combine(folder, "eSPR_sprawozdanie.xml")));
		Assert.False(File.Exists(Path.Combine(folder, "eSPR_metrics.xml")));
		Directory.Delete(folder, true);
	}

	[Fact]
	public void User_item_and_consolidated_unit_are_added_through_their_editors_and_read_again()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");

		using (new Ui(Ui.Do<F_SprawozdaniaXML_Add0>(d =>
		{
			Pole<TextBox>(d, "tbNazwaPozycji").Text = "Zdarzenia po dniu bilansowym";
			Pole<TextBox>(d, "tbOpis").Text = "Brak";
			Pole<Button>(d, "btnOK").PerformClick();
		})))
			Wywolaj(f, "AddEdit0", true);
		var poz = Assert.Single(Pole<DataTable>(f, "dtS0").Rows.Cast<DataRow>());
		Assert.Equal(("Zdarzenia po dniu bilansowym", "Brak", "2026"), ((string)poz["NazwaPozycji"], (string)poz["Opis"], (string)poz["RokObr"]));
		// An item written meanwhile (another user) shows after the tab's refresh button.
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksSprFinO (JK,RokObr,NazwaPozycji,Opis) VALUES (1,'2026',N'Druga pozycja',N'Opis')");
		Pole<ToolStripButton>(f, "toolStripButton46").PerformClick();
		Assert.Equal(2, Pole<DataTable>(f, "dtS0").Rows.Count);

		// The share typed with the Polish decimal comma.
		PoPolsku(() =>
		{
			using (new Ui(Ui.Do<F_SprawozdaniaXML_Add8>(d =>
			{
				Pole<TextBox[]>(d, "tbPola")[0].Text = "Córka Sp. z o.o., Kraków";
				Pole<TextBox>(d, "tbUdzial").Text = "40,5";
				Pole<Button>(d, "btnOK").PerformClick();
			})))
				Wywolaj(f, "AddEdit8", true);
		});
		var jedn = Assert.Single(Pole<DataTable>(f, "dtS8").Rows.Cast<DataRow>());
		Assert.Equal(("Córka Sp. z o.o., Kraków", 40.5m, (byte)1), ((string)jedn["NazwaSiedziba"], Convert.ToDecimal(jedn["Udzial"]), Convert.ToByte(jedn["TypJK"])));
	}

	/// <summary>The balance sheet's definitions window, as the statements screen opens it.</summary>
	static F_SprawozdaniaXML_Konstr Konstrukcja(F_SprawozdaniaXML f)
	{
		Wywolaj(f, "Konstrukcja", (byte)1);
		var k = Application.OpenForms.OfType<F_SprawozdaniaXML_Konstr>().Single();
		Application.DoEvents();
		return k;
	}

	static int Ile(string sql) => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(sql));

	[Fact]
	public void Definitions_are_taken_from_the_previous_year_and_read_back_from_their_XML()
	{
		TestDatabase.Open();
		Zasiej("2025");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var k = Konstrukcja(f);

		using (new Ui(Ui.Reply(DialogResult.Yes)))
			Wywolaj(k, "btnWczytPoprzeRok_Click", null, EventArgs.Empty);
		Assert.Equal(4, Ile("SELECT COUNT(*) FROM fkrZest WHERE JK=1 AND RokObr='2026' AND Zestawienie=1"));
		Assert.Equal(3, Ile("SELECT COUNT(*) FROM fkrZest_k s INNER JOIN fkrZest z ON z.UID=s.UID_fkrZest WHERE z.RokObr='2026'"));
		Assert.Equal("+SaldoWn(100)+SaldoWn(130)", CommonInfo.ReturnSingleValueFromSQL("SELECT Algorytm FROM fkrZest WHERE RokObr='2026' AND Lp=3"));
		Assert.Equal("+w(1)+w(3)", CommonInfo.ReturnSingleValueFromSQL("SELECT Algorytm FROM fkrZest WHERE RokObr='2026' AND Lp=4"));
		// Line 4 sums line 1, which sums line 2.
		Assert.Equal(2, Ile("SELECT Poziom FROM fkrZest WHERE RokObr='2026' AND Lp=2"));

		string plik = Path.Combine(Path.GetTempPath(), "konstrukcja-" + Guid.NewGuid().ToString("N") + ".xml");
		((DataSet)Wywolaj(k, "CzytajDefinicje", (short)1, "2026")).WriteXml(plik, XmlWriteMode.WriteSchema);
		CommonInfo.ExecuteNonQuerySQL("UPDATE fkrZest SET Nazwa=N'zmieniona' WHERE RokObr='2026'");
		Wywolaj(k, "WczytajZPliku", plik);
		Assert.Equal(new[] { "A. Aktywa trwałe", "I. Wartości niematerialne i prawne", "B. Aktywa obrotowe", "Aktywa razem" },
			CommonInfo.OpenSQLDataTable("SELECT Nazwa FROM fkrZest WHERE JK=1 AND RokObr='2026' ORDER BY Lp").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
		Assert.Equal(3, Ile("SELECT COUNT(*) FROM fkrZest_w s INNER JOIN fkrZest z ON z.UID=s.UID_fkrZest WHERE z.RokObr='2026'"));
		// The replaced lines' terms went with them: 2025's three and 2026's three remain.
		Assert.Equal(6, Ile("SELECT COUNT(*) FROM fkrZest_w"));
		File.Delete(plik);
	}

	[Fact]
	public void An_account_terms_sign_type_and_period_chosen_in_its_editor_are_stored_and_computed()
	{
		TestDatabase.Open();
		Zasiej();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var k = Konstrukcja(f);
		Pole<BindingSource>(k, "bsS1").Position = 1;
		Pole<TabControl>(k, "SF").SelectedTab = Pole<TabPage>(k, "SK");

		// Line 2 is +SaldoWn(020) of the period's end: picked from the lists, the type last, then the account from the chart
		// (its button does not validate the type list left): -ObrotyWn(130) of BO, then -Ma(130) of the end.
		var wybierz130 = Ui.Do<F_SearchForm>(s => { s.KeyValue = "130"; s.DialogResult = DialogResult.OK; });
		foreach (var (typ, dotyczy) in new[] { ("ObrotyWn", 1), ("Ma", 0) })
		{
			using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddK>(d =>
			{
				Wybierz(d, "tbZnak", "-");
				Wybierz(d, "tbDotyczy", dotyczy == 1 ? "BO" : "Koniec okresu");
				Wybierz(d, "tbTyp", typ);
				Wywolaj(d, "btnKonto_Click", null, EventArgs.Empty);
				Pole<Button>(d, "btnSave").PerformClick();
			}), wybierz130))
				Wywolaj(k, "btnEdit2_Click", null, EventArgs.Empty);
			var r = CommonInfo.OpenSQLDataTable($"SELECT Znak,Konto,Typ,Dotyczy FROM fkrZest_k WHERE UID_fkrZest='{Uid(2)}'", false, null).Rows[0];
			Assert.Equal(("-", "130", typ, dotyczy), ((string)r["Znak"], (string)r["Konto"], (string)r["Typ"], Convert.ToInt32(r["Dotyczy"])));
		}
		Assert.Equal("-Ma(130)", CommonInfo.ReturnSingleValueFromSQL($"SELECT Algorytm FROM fkrZest WHERE UID='{Uid(2)}'"));
		k.Close();

		// 130-01 and 130-02 have 4500 and 100 on their credit side.
		Wywolaj(f, "Nalicz1_Click", null, EventArgs.Empty);
		Assert.Equal(new decimal[] { -4600, -4600, 1400, -3200 }, Pole<DataTable>(f, "dtS1").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota2"])).ToArray());
	}

	/// <summary>
	/// An item picked from a drop-down list as Mono takes a mouse's pick: the press focuses the list (validating the field
	/// left), the release on the item sets its index (SelectedIndexChanged, no TextChanged).
	/// </summary>
	static void Wybierz(Form d, string lista, string pozycja)
	{
		var c = Pole<ComboBox>(d, lista);
		Assert.True(c.Focus());
		c.SelectedIndex = c.FindStringExact(pozycja);
	}

	// New rows (AddNew) show at once what the program writes into them: the introduction of 2026 (2025's is stored) its
	// defaults, the tax note's sums and 2025's texts; a line's new account term and its position's new account the
	// account picked from the chart, which is then stored (the term with the type chosen before the pick).
	[Fact]
	public void New_rows_show_the_defaults_sums_copied_texts_and_picked_accounts_written_into_them()
	{
		TestDatabase.Open();
		Zasiej();
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksSprFin (JK,RokObr,PodlegaBadaniu,DaneL,KontynuacjaD,ZagrKontynuacji,PolSp,ZasadyRach)
			VALUES (1,'2025',1,0,0,1,0,N'Zasady 2025')");
		using var f = OtworzNa(new DateTime(2025, 12, 31), "");
		Assert.True(Pole<CheckBox>(f, "chbBadanie").Checked);
		Pole<norneVia.gnDateTimePicker>(f, "dtpDataDo").Value = new DateTime(2026, 12, 31);
		Wywolaj(f, "dtpDataDo_CloseUp", null, EventArgs.Empty);
		Assert.False(Pole<CheckBox>(f, "chbBadanie").Checked);
		Pole<Control>(f, "B1").Text = "100";
		Wywolaj(f, "B1_Leave", null, EventArgs.Empty);
		Assert.Equal((100m.ToString("N2"), (-100m).ToString("N2")), (Pole<Control>(f, "B0").Text, Pole<Control>(f, "J0").Text));
		Wywolaj(f, "btnKopiaWpr_Click", null, EventArgs.Empty);
		Assert.Equal("Zasady 2025", Pole<Control>(f, "tbZasadyRach").Text);

		var wybierz100 = Ui.Do<F_SearchForm>(s => { s.KeyValue = "100"; s.DialogResult = DialogResult.OK; });
		Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "tabBilans");
		Pole<BindingSource>(f, "bsS1").Position = 1;
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konta>(k => { Wywolaj(k, "AddEdit", true); k.DialogResult = DialogResult.Cancel; }),
			Ui.Do<F_SprawozdaniaXML_Konta_Add>(d =>
			{
				Wywolaj(d, "btnKonto_Click", null, EventArgs.Empty);
				Assert.Equal(("100", "Kasa"), (Pole<Control>(d, "tbKonto").Text, Pole<Control>(d, "tbNazwa").Text));
				Wywolaj(d, "btnSave_Click", null, EventArgs.Empty);
			}), wybierz100))
			Wywolaj(f, "Konta1");
		Assert.Equal("Kasa", CommonInfo.ReturnSingleValueFromSQL("SELECT Nazwa FROM fkrZest_nsk WHERE Konto='100'"));

		var k = Konstrukcja(f);
		Pole<BindingSource>(k, "bsS1").Position = 1;
		Pole<TabControl>(k, "SF").SelectedTab = Pole<TabPage>(k, "SK");
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddK>(d =>
			{
				Wybierz(d, "tbTyp", "ObrotyMa");
				Wywolaj(d, "btnKonto_Click", null, EventArgs.Empty);
				Assert.Equal(("100", "ObrotyMa"), (Pole<Control>(d, "tbKonto").Text, Pole<Control>(d, "tbTyp").Text));
				Pole<Button>(d, "btnSave").PerformClick();
			}), wybierz100))
			Wywolaj(k, "AddEdit2", true);
		Assert.Equal(1, Ile($"SELECT COUNT(*) FROM fkrZest_k WHERE UID_fkrZest='{Uid(2)}' AND Konto='100' AND Typ='ObrotyMa'"));
		k.Close();
	}

	[Fact]
	public void The_definition_and_account_editors_close_by_their_X_with_a_required_field_empty()
	{
		TestDatabase.Open();
		var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var k = Konstrukcja(f);
		// On the seeded definitions a new line has no name, a new account term no account, a line sum no line, a term of another
		// statement no line or column, an Lp mapping no Lp: each fails its check. A dialog left open is closed by Ui and fails the test.
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_Add>(d => d.Close())))
			Wywolaj(k, "AddEdit1", true);
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddK>(d => d.Close())))
			Wywolaj(k, "AddEdit2", true);
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddW>(d => d.Close())))
			Wywolaj(k, "AddEdit3", true);
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddZ>(d => d.Close())))
			Wywolaj(k, "AddEdit4", true);
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddLp>(d => d.Close())))
			Wywolaj(k, "AddEdit5", true);
		k.Close();
		// A balance sheet line's account list (double click on a line with accounts): a new account has none.
		Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "tabBilans");
		var bsS1 = Pole<BindingSource>(f, "bsS1");
		bsS1.Position = bsS1.Find("kk", "K");
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konta>(l => { Wywolaj(l, "AddEdit", true); l.Close(); }), Ui.Do<F_SprawozdaniaXML_Konta_Add>(d => d.Close())))
			Wywolaj(f, "dgMain1_DoubleClick", null, EventArgs.Empty);
	}

	[Fact]
	public void A_text_of_the_introduction_is_written_in_its_long_text_editor()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Rozw>(d =>
		{
			Pole<RichTextBox>(d, "rXX").Text = "Zasady przyjęte w jednostce";
			Pole<Button>(d, "btnSave").PerformClick();
		})))
			Wywolaj(f, "btnZasadyRach_Click", null, EventArgs.Empty);
		Assert.Equal("Zasady przyjęte w jednostce", Pole<DataRowView>(f, "drvW")["ZasadyRach"]);
	}

	[Fact]
	public void A_consolidated_units_comparative_profit_and_loss_prints_by_its_statement_pattern()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET Sprawozdania=5 WHERE JK=1");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, "tabRZISPor");
		Wywolaj(f, "btnPrint3_1_Click", null, EventArgs.Empty);

		var wydruk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single();
		Assert.Equal("JednostkaSkonsolidowanaRZiSPor_v1_3", wydruk.ReportFileName);
		Assert.Equal("1-3", Assert.Single((List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>)wydruk.ObjectHeaderToPrint).KodSprawozdania.wersjaSchemy);
		Assert.NotNull(Assert.Single((List<XMLSprFinSk.RZiSPor>)wydruk.ObjectToPrint));
		wydruk.Close();
	}

	[Fact]
	public void Definitions_downloaded_from_the_dictionary_server_replace_the_balance_sheets()
	{
		TestDatabase.Open();
		Zasiej();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var k = Konstrukcja(f);
		// "Pobierz z internetu": the update server is the dictionary folder of stubs/DictServer (SprFin/podst_Bilans.xml).
		Environment.SetEnvironmentVariable("P88XMLSLOWNIKI_URL", new Uri(AdminTests.RepoPath("stubs/DictServer/XMLSlowniki")).AbsoluteUri);
		try
		{
			using (new Ui(Ui.Do<TorsaTec.F_ListaPlikow>(l => Ui.Click(l, "btnSave_Click")), Ui.Reply(DialogResult.Yes)))
				Ui.Click(k, "btnPobierzZInt_Click");
		}
		finally
		{
			Environment.SetEnvironmentVariable("P88XMLSLOWNIKI_URL", null);
		}
		Assert.Equal(26, Ile("SELECT COUNT(*) FROM fkrZest WHERE JK=1 AND RokObr='2026' AND Zestawienie=1"));
		Assert.Equal(0, Ile($"SELECT COUNT(*) FROM fkrZest WHERE UID='{Uid(2)}'"));
		Assert.Equal("+SaldoWn(010)-SaldoMa(071)", CommonInfo.ReturnSingleValueFromSQL("SELECT Algorytm FROM fkrZest WHERE JK=1 AND RokObr='2026' AND Zestawienie=1 AND Lp=8"));
		k.Close();
	}

	[Fact]
	public void Choosing_another_unit_reloads_its_data_and_is_remembered()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksJednKalk (JK,Nazwa,NazwaFirmy,Sprawozdania) VALUES (2,N'Druga',N'Druga Spółka Akcyjna',1)");
		using (var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12"))
		{
			Pole<norneVia.gnComboBoxCtrlEx>(f, "cbJedn").SelectedValue = (short)2;
			Assert.Equal((short)2, Pole<short>(f, "_JK"));
			Assert.Equal("Druga Spółka Akcyjna", Pole<norneVia.gnTextBoxCtrl>(f, "tbNazwaFirmy").Text);
			Assert.Equal((short)2, Pole<DataRowView>(f, "drvW")["JK"]);
		}
		using var g = Otworz();
		Assert.Equal((short)2, Pole<short>(g, "_JK"));
	}

	[Fact]
	public void Micro_entity_2_0_balance_sheet_reads_back_from_its_XML_with_the_amounts_of_its_14_lines()
	{
		TestDatabase.Open();
		Wyczysc();
		// Line i of the micro balance sheet is the debit of account Ki: i*100 in 2026, i*10 in 2025.
		for (int i = 1; i <= 14; i++)
		{
			CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Warunek) VALUES ('{Uid(i)}',1,1,'2026',{i},N'Pozycja {i}',0)");
			CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy) VALUES (NEWID(),'{Uid(i)}','+','K{i}','Wn',0)");
			CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fktPlanKont (UID,JK,RokObr,Konto,Nazwa,Wprow,BOWn,BOMa,ObrotyWn,ObrotyMa) VALUES
				(NEWID(),1,'2026','K{i}',N'Konto',1,{i * 100},0,0,0), (NEWID(),1,'2025','K{i}',N'Konto',1,{i * 10},0,0,0)");
		}
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v2_0);
		UstawPole(f, "jednostkaMikro", new XMLSprFinJMik.TJednostkaMikro());
		Wywolaj(f, "ZapiszBilansJMik_V20");

		var doc = new XMLSprFinJMik.XMLSprFinJMik
		{
			OpisDokumentu = new XMLSprFinJMik.TOpisDokumentu(),
			DaneDokumentu = new XMLSprFinJMik.TDaneDokumentu(),
			TrescDokumentu = new XMLSprFinJMik.TTrescDokumentu { JednostkaMikro = Pole<XMLSprFinJMik.TJednostkaMikro>(f, "jednostkaMikro") }
		};
		var bilans = PrzezXml(doc).TrescDokumentu.JednostkaMikro.BilansJednostkaMikro;
		Assert.Equal((700m, 70m), (bilans.Aktywa.KwotaA, bilans.Aktywa.KwotaB));
		Assert.Equal((200m, 20m), (bilans.Aktywa.Aktywa_B.KwotaA, bilans.Aktywa.Aktywa_B.KwotaB));
		Assert.Equal((1400m, 140m), (bilans.Pasywa.KwotaA, bilans.Pasywa.KwotaB));
	}

	[Fact]
	public void Printing_a_section_builds_the_statement_in_the_schema_version_its_period_start_selects()
	{
		TestDatabase.Open();
		Zasiej();
		Zasiej("2024", false);
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO tblOkresySpraw (Symbol,DataOd,DataDo) VALUES (N'2024','20240101','20241231')");
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksOkresySpraw (Symbol,DataOd,DataDo) VALUES (N'2024/12','20241201','20241231')");
		foreach (var (data, wersja, typ) in new[] {
			(new DateTime(2026, 12, 31), DefTypSprFin.WersjaSpr.v2_0, typeof(XMLSprFinJIN.TJednostkaInna)),
			(new DateTime(2024, 12, 31), DefTypSprFin.WersjaSpr.v1_3, typeof(XMLSprFin_1_3.JednostkaInna)) })
		{
			using var f = OtworzNa(data, "");
			var SF = Pole<TabControl>(f, "SF");
			SF.SelectedTab = Pole<TabPage>(f, "tabBilans");
			var okna = new List<string>();
			EventHandler h = (s, e) =>
			{
				foreach (var o in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
				{
					okna.Add(o.GetType().Name + ": " + o.Text + " / " + string.Join(" | ", o.Controls.Cast<Control>().Select(c => c.Text)));
					o.DialogResult = DialogResult.No;
				}
			};
			Application.Idle += h;
			try { Wywolaj(f, "SaveXML", true); } finally { Application.Idle -= h; }
			Assert.Empty(okna);

			Assert.Equal(wersja, Pole<DefTypSprFin.WersjaSpr>(f, "_wersjaSpr"));
			Assert.IsType(typ, Pole<object>(f, "jednostkaInna"));
			var wydruk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single();
			Assert.StartsWith("JednostkaInnaBilans", wydruk.ReportFileName);
			// With no comparison period the comparison column is the year before.
			if (wydruk.ObjectToPrint is List<XMLSprFinJIN.JednostkaInnaBilans> bilans)
				Assert.Equal((1300m, 1000m), (bilans[0].Aktywa.Aktywa_A.KwotaA, bilans[0].Aktywa.Aktywa_A.KwotaB));
			else
				Assert.Equal(DefTypSprFin.WersjaSpr.v1_3, wersja);
			wydruk.Close();
		}
	}

	// A sign picked from its list in a line-sum or other-statement term's editor is stored: "-" picked as Mono takes a mouse's
	// pick (a new selection, no TextChanged), then Zapisz.
	[Fact]
	public void A_line_sum_or_other_statement_terms_sign_picked_in_its_editor_is_stored_and_computed()
	{
		TestDatabase.Open();
		Zasiej();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var k = Konstrukcja(f);
		string Znaki(string tabela, int lp) => string.Join("", CommonInfo.OpenSQLDataTable(
			$"SELECT Znak FROM {tabela} WHERE UID_fkrZest='{Uid(lp)}' ORDER BY Wiersz", false, null).Rows.Cast<DataRow>().Select(r => (string)r[0]));

		var SF = Pole<TabControl>(k, "SF");
		void Linia(int lp, string zakladka)
		{
			SF.SelectedTab = Pole<TabPage>(k, "S1");
			Pole<BindingSource>(k, "bsS1").Position = lp - 1;
			SF.SelectedTab = Pole<TabPage>(k, zakladka);
		}

		// Line 1 (+w(2)) gets a new term -w(3); line 4's +w(3) of +w(1)+w(3) is edited to -w(3).
		Linia(1, "SW");
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddW>(d => { Wybierz(d, "tbZnak", "-"); Pole<Control>(d, "tbWiersz").Text = "3"; Pole<Button>(d, "btnSave").PerformClick(); })))
			Wywolaj(k, "btnAdd3_Click", null, EventArgs.Empty);
		Assert.Equal("+-", Znaki("fkrZest_w", 1));
		Linia(4, "SW");
		var bsS3 = Pole<BindingSource>(k, "bsS3");
		bsS3.Position = bsS3.Find("Wiersz", 3);
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddW>(d => { Wybierz(d, "tbZnak", "-"); Pole<Button>(d, "btnSave").PerformClick(); })))
			Wywolaj(k, "btnEdit3_Click", null, EventArgs.Empty);
		Assert.Equal("+-", Znaki("fkrZest_w", 4));

		// Line 4 gets a term -z(1,3,2) of the balance sheet.
		Linia(4, "SZ");
		using (new Ui(Ui.Do<F_SprawozdaniaXML_Konstr_AddZ>(d =>
			{
				Wybierz(d, "tbZnak", "-");
				Pole<ComboBox>(d, "cbZest").SelectedValue = 1;
				Pole<Control>(d, "tbWiersz").Text = "3";
				Pole<Control>(d, "tbKolumna").Text = "2";
				Pole<Button>(d, "btnSave").PerformClick();
			})))
			Wywolaj(k, "btnAdd4_Click", null, EventArgs.Empty);
		Assert.Equal("-", Znaki("fkrZest_z", 4));
		k.Close();

		// Line 1 is 1300 - 1400, line 4 is line 1 - line 3 - the balance sheet's line 3 in column 2.
		Wywolaj(f, "Nalicz1_Click", null, EventArgs.Empty);
		var kwoty = Pole<DataTable>(f, "dtS1").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota2"])).ToArray();
		Assert.Equal((-100m, 1400m, -2900m), (kwoty[0], kwoty[2], kwoty[3]));
	}

	// The nature-of-expense profit and loss (wersja 1) is statement 3, the only one the seed defines: its line 1 (A) is the
	// sales of 700, its line 51 (L) the net result. Each layout computes it (no saved instance) as statement 3.
	[Fact]
	public void Nature_of_expense_profit_and_loss_is_computed_from_statement_3_in_each_layout()
	{
		TestDatabase.Open();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		T Nalicz<T>(DefTypSprFin.WersjaSpr wersja, string pole, T jednostka, string metoda) where T : class
		{
			CommonInfo.ExecuteNonQuerySQL("DELETE FROM fkrZest_ns; DELETE FROM fkrZest_n");
			UstawPole(f, "_wersjaSpr", wersja);
			UstawPole(f, pole, jednostka);
			Wywolaj(f, metoda, (short)1);
			return PrzezXml(Pole<T>(f, pole));
		}
		var inna = Nalicz(DefTypSprFin.WersjaSpr.v1_3, "jednostkaInna", new XMLSprFin_1_3.JednostkaInna(), "ZapiszRZiS").RZiS.RZiSPor;
		var l = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL("SELECT s.Kwota2 FROM fkrZest_ns s INNER JOIN fkrZest_n n ON n.UID=s.UID_fkrZest_n WHERE n.Zestawienie=3 AND s.Lp=51"));
		var mala = Nalicz(DefTypSprFin.WersjaSpr.v1_3, "jednostkaMala", new XMLSprFinMala.JednostkaMala_1_3(), "ZapiszRZiS2").RZiSJednostkaMala.RZiSPor;
		var mala20 = Nalicz(DefTypSprFin.WersjaSpr.v2_0, "jednostkaMala", new XMLSprFinJM.TJednostkaMala(), "ZapiszRZiSJM_V20").RZiSJednostkaMala.RZiSPor;

		var a = (inna.RZiSPor_A.KwotaA, inna.RZiSPor_A.KwotaB);
		Assert.Equal(30000m, a.KwotaA);
		Assert.Equal(l, inna.RZiSPor_L.KwotaA);
		Assert.Equal(a, (mala.A.KwotaA, mala.A.KwotaB));
		Assert.Equal(a, (mala20.A.KwotaA, mala20.A.KwotaB));
	}

	// The equity statement's position IA.4.1 (line 28) and its two items (lines 29 and 30) each carry the detail lines
	// defined under them (Lp1), in the order the model declares them.
	[Fact]
	public void Equity_statement_detail_lines_of_lines_28_to_30_go_under_their_own_positions()
	{
		TestDatabase.Open();
		var linie = Enumerable.Range(1, 55).Select(lp => $"('{Uid(lp, "2026")}',1,6,'2026',{lp},0,N'Pozycja {lp}',0)")
			.Concat(new[] { 28, 29, 30 }.Select(lp1 => $"(NEWID(),1,6,'2026',{lp1 + 32},{lp1},N'Szczegół {lp1}',0)"));
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Nazwa,Warunek) VALUES " + string.Join(",", linie));
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v1_3);
		UstawPole(f, "jednostkaInna", new XMLSprFin_1_3.JednostkaInna());
		Wywolaj(f, "ZapiszZWK");

		var ia41 = PrzezXml(Pole<XMLSprFin_1_3.JednostkaInna>(f, "jednostkaInna")).ZWK
			.ZestZmianWKapitaleJednostkaInna_IA.ZestZmianWKapitaleJednostkaInna_IA_4.ZestZmianWKapitaleJednostkaInna_IA_4_1;
		Assert.Equal("Szczegół 28", Assert.Single(ia41.PozycjaUszczegolawiajaca_1).NazwaPozycji);
		Assert.Equal("Szczegół 29", Assert.Single(ia41.PozycjaUszczegolawiajaca_2).NazwaPozycji);
		Assert.Equal("Szczegół 30", Assert.Single(ia41.PozycjaUszczegolawiajaca_3).NazwaPozycji);
	}

	// A remainder of the tax note's position 6 (Typ 6, P=1) with amounts of the previous year only is written in both
	// schema versions of the basic entity, as the other positions' remainders are.
	[Fact]
	public void Tax_note_remainder_of_position_6_with_only_previous_year_amounts_is_written()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksSprFin (JK,RokObr,PodlegaBadaniu,DaneL,KontynuacjaD,ZagrKontynuacji,PolSp) VALUES (1,'2026',0,0,1,0,0)");
		int id = Ile("SELECT MAX(ID) FROM fksSprFin");
		CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fksSprFinU (ID_fksSprFin,Typ,P,Lp,NazwaPozycji,Kwota1p,Kwota2p) VALUES ({id},6,1,1,N'pozostałe',700,50)");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v1_3);
		UstawPole(f, "jednostkaInna", new XMLSprFin_1_3.JednostkaInna());
		Wywolaj(f, "ZapiszInformacjeiObjasnienia", true);
		var rp = PrzezXml(Pole<XMLSprFin_1_3.JednostkaInna>(f, "jednostkaInna")).DodatkoweInformacjeIObjasnieniaJednostkaInna
			.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6.Pozostale.RP;
		Assert.Equal((750m, 700m, 50m), (rp.KwotaA, rp.KwotaB, rp.KwotaC));

		UstawPole(f, "_wersjaSpr", DefTypSprFin.WersjaSpr.v2_0);
		UstawPole(f, "jednostkaInna", new XMLSprFinJIN.TJednostkaInna());
		Wywolaj(f, "ZapiszInformacjeiObjasnieniaInna_V20", true);
		var rp20 = Pole<XMLSprFinJIN.TJednostkaInna>(f, "jednostkaInna").DodInfIObjJIN.InformacjaDodatkowaDotyczacaPodatkuDochodowego.P_ID_6.Pozostale.RP;
		Assert.Equal((750m, 700m, 50m), (rp20.KwotaA, rp20.KwotaB, rp20.KwotaC));
	}

	// Box 2 of the introduction (ZagrKontynuacji) reads "no circumstances threaten the going concern": unticked, each entity
	// type writes its P_5B (the consolidated P_9B) as no, 2 in the 2.0 schemas, with the threat's description; ticked, yes.
	[Fact]
	public void A_going_concern_threat_and_its_description_go_into_each_entity_types_introduction()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksSprFin (JK,RokObr,PodlegaBadaniu,Zatrudnienie,DaneL,KontynuacjaD,ZagrKontynuacji,OpisZagr,PolSp,
			WynFin,ZasadyRach,MetodyWyc,Grupowanie,Amortyzacja,ZmianyPolityki,KryteriaWyl,Sposob)
			VALUES (1,'2026',0,12,0,1,0,N'Utrata głównego odbiorcy',0,N'w',N'z',N'm',N'g',N'a',N'p',N'k',N's')");
		CommonInfo.ExecuteNonQuerySQL("UPDATE fksJednKalk SET FormaPrawnaSFin='117' WHERE JK=1");
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksSprFinS (JK,RokObr,TypJK,Wyl,NazwaSiedziba,PrzedmiotDzi,Powiazania,Udzial) VALUES (1,'2026',1,0,N'Córka',N'Handel',N'Zależna',100)");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var drvW = Pole<DataRowView>(f, "drvW");
		T Wprowadzenie<T>(DefTypSprFin.WersjaSpr wersja, string pole, T jednostka, string metoda)
		{
			UstawPole(f, "_wersjaSpr", wersja);
			UstawPole(f, pole, jednostka);
			using (new Ui())
				Assert.True((bool)Wywolaj(f, metoda));
			return jednostka;
		}
		foreach (bool zagr in new[] { false, true })
		{
			drvW["ZagrKontynuacji"] = zagr;
			string opis = zagr ? null : "Utrata głównego odbiorcy";
			var mala = Wprowadzenie(DefTypSprFin.WersjaSpr.v1_3, "jednostkaMala", new XMLSprFinMala.JednostkaMala_1_3(), "ZapiszWprowadzenie2").WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala.P_5;
			Assert.Equal((zagr, opis), (mala.P_5B, mala.P_5C));
			var mala20 = Wprowadzenie(DefTypSprFin.WersjaSpr.v2_0, "jednostkaMala", new XMLSprFinJM.TJednostkaMala(), "ZapiszWprowadzenie2").WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala.P_5;
			Assert.Equal((zagr ? 1 : 2, opis), (mala20.P_5B, mala20.P_5C));
			var mikro = Wprowadzenie(DefTypSprFin.WersjaSpr.v1_3, "jednostkaMikro", new XMLSprFinMikro.JednostkaMikro_1_3(), "ZapiszWprowadzenie3").InformacjeOgolneJednostkaMikro.P_5;
			Assert.Equal((zagr, opis), (mikro.P_5B, mikro.P_5C));
			var mikro20 = Wprowadzenie(DefTypSprFin.WersjaSpr.v2_0, "jednostkaMikro", new XMLSprFinJMik.TJednostkaMikro(), "ZapiszWprowadzenie3").InformacjeOgolneJednostkaMikro.P_5;
			Assert.Equal((zagr ? 1 : 2, opis), (mikro20.P_5B, mikro20.P_5C));
			var sk = Wprowadzenie(DefTypSprFin.WersjaSpr.v1_3, "skonsolidowanaJednostkaInna", new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3(), "ZapiszWprowadzenie5").WprowadzenieDoSprawozdaniaFinansowego.P_9;
			Assert.Equal((zagr, opis), (sk.P_9B, sk.P_9C));
			var emitent = Wprowadzenie(DefTypSprFin.WersjaSpr.v1_3, "jednostkaEmitent", new XMLSprFinEmitent.JednostkaEmitent(), "ZapiszWprowadzenie7").WprowadzenieDoSprawozdaniaFinansowego.P_5;
			Assert.Equal((zagr, opis), (emitent.P_5B, emitent.P_5C));
		}
	}

	// An account amount saved in the account list of a line (double click on a line with account terms) shows in that line's
	// own grid: the nature-of-expense profit and loss (statement 3, seeded) and the indirect cash flow (statement 4).
	[Fact]
	public void An_account_amount_saved_in_a_lines_account_list_shows_in_its_own_grid()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Warunek) VALUES ('{Uid(1)}',1,4,'2026',1,N'A. Zysk (strata) netto',0)");
		CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy) VALUES (NEWID(),'{Uid(1)}','+','700','ObrotyMa',0)");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		foreach (var n in new[] { 3, 4 })
		{
			Pole<TabControl>(f, "SF").SelectedTab = Pole<TabPage>(f, n == 3 ? "tabRZISPor" : "tabRPPosr");
			var bs = Pole<BindingSource>(f, "bsS" + n);
			bs.Position = bs.Find("kk", "K");
			Assert.Equal(30000m, Convert.ToDecimal(((DataRowView)bs.Current)["Kwota2"]));
			using (new Ui(Ui.Do<F_SprawozdaniaXML_Konta>(k => { Wywolaj(k, "AddEdit", true); k.Close(); }),
				Ui.Do<F_SprawozdaniaXML_Konta_Add>(d =>
				{
					Wywolaj(d, "btnKonto_Click", null, EventArgs.Empty);
					Pole<Control>(d, "tbKwota2").Text = "123";
					Wywolaj(d, "tbKwota2_Leave", null, EventArgs.Empty);
					Wywolaj(d, "btnSave_Click", null, EventArgs.Empty);
				}), Ui.Do<F_SearchForm>(s => { s.KeyValue = "700"; s.DialogResult = DialogResult.OK; })))
				Wywolaj(f, "Konta" + n);
			// The grid is read again into a new binding source, on the same line.
			Assert.Equal(123m, Convert.ToDecimal(((DataRowView)Pole<BindingSource>(f, "bsS" + n).Current)["Kwota2"]));
		}
	}

	// Choosing units of other statement types: the issuer's layout hides the statement check boxes and tabs, the next
	// basic unit shows them again; the micro layout drops the comparative tabs, the next consolidated unit has them again.
	[Fact]
	public void Units_of_other_statement_types_show_their_own_statement_boxes_and_tabs()
	{
		TestDatabase.Open();
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fksJednKalk (JK,Nazwa,NazwaFirmy,Sprawozdania) VALUES
			(2,N'Emitent',N'Emitent S.A.',7), (3,N'Mikro',N'Mikro Sp. z o.o.',4), (4,N'Grupa',N'Grupa S.A.',5)");
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		var SF = Pole<TabControl>(f, "SF");
		bool Widoczne(short jk)
		{
			Pole<norneVia.gnComboBoxCtrlEx>(f, "cbJedn").SelectedValue = jk;
			SF.SelectedTab = Pole<TabPage>(f, "SX");
			return Pole<CheckBox>(f, "chbBilans").Visible && SF.TabPages.Contains(Pole<TabPage>(f, "tabBilans"));
		}
		Assert.False(Widoczne(2));
		Assert.True(Widoczne(1));
		Widoczne(3);
		Assert.False(SF.TabPages.Contains(Pole<TabPage>(f, "tabRZISPor")));
		Assert.True(Widoczne(4));
		Assert.True(new[] { "tabRZISPor", "tabRPPosr", "tabRPBezp", "tabZWK", "tabJednSkons" }.All(t => SF.TabPages.Contains(Pole<TabPage>(f, t))));
		Widoczne(1);
	}
}
