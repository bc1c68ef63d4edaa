using System.Reflection;
using lanroVio;
using SYRORIX;

namespace GARRILIA.Tests;

/// <summary>The financial statements screen as F_Main opens it, on a new database of the SQL Server stand-in.</summary>
[Collection("database")]
public class SprawozdaniaXMLTests
{
	static Form main;

	/// <summary>As mnuSprawozdania_Finansowe_Click: an MDI child of the main window, unit -1, no period.</summary>
	static F_SprawozdaniaXML Otworz()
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

	/// <summary>
	/// Balance sheet definition of unit 1 for 2026 and the balances of 2026 and 2025: line 2 is account 020's debit
	/// balance, line 3 the debit balances of 100 and 130, line 1 sums line 2, line 4 sums lines 1 and 3.
	/// </summary>
	static void Zasiej()
	{
		string[] linie = { "1,N'A. Aktywa trwałe'", "2,N'I. Wartości niematerialne i prawne'", "3,N'B. Aktywa obrotowe'", "4,N'Aktywa razem'" };
		for (int i = 0; i < linie.Length; i++)
			CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Nazwa,Warunek) VALUES ('{Uid(i + 1)}',1,1,'2026',{linie[i]},0)");
		CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fkrZest_k (UID,UID_fkrZest,Znak,Konto,Typ,Dotyczy) VALUES
			(NEWID(),'{Uid(2)}','+','020','SaldoWn',0), (NEWID(),'{Uid(3)}','+','100','SaldoWn',0), (NEWID(),'{Uid(3)}','+','130','SaldoWn',0)");
		CommonInfo.ExecuteNonQuerySQL($@"INSERT INTO fkrZest_w (UID,UID_fkrZest,Znak,Wiersz) VALUES
			(NEWID(),'{Uid(1)}','+',2), (NEWID(),'{Uid(4)}','+',1), (NEWID(),'{Uid(4)}','+',3)");
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO fktPlanKont (UID,JK,RokObr,Konto,Nazwa,Wprow,BOWn,BOMa,ObrotyWn,ObrotyMa) VALUES
			(NEWID(),1,'2026','020',N'WNiP',1,1000,0,500,200), (NEWID(),1,'2026','100',N'Kasa',1,50,0,150,100),
			(NEWID(),1,'2026','130-01',N'Bank 1',1,2000,0,3000,4500), (NEWID(),1,'2026','130-02',N'Bank 2',1,0,0,900,100),
			(NEWID(),1,'2025','020',N'WNiP',1,800,0,200,0), (NEWID(),1,'2025','100',N'Kasa',1,10,0,40,0),
			(NEWID(),1,'2025','130-01',N'Bank 1',1,0,0,2000,0)");
	}

	static string Uid(int lp) => $"00000000-0000-0000-0000-{lp:000000000000}";

	static F_SprawozdaniaXML OtworzNa(DateTime dataDo, string okresPorownawczy)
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
		Zasiej();
		using var f = OtworzNa(new DateTime(2026, 12, 31), "2025/12");
		Assert.Equal("2025/12", Pole<string>(f, "_OkrSprP"));

		var SF = Pole<TabControl>(f, "SF");
		SF.SelectedTab = Pole<TabPage>(f, "tabBilans");
		Assert.Same(Pole<TabPage>(f, "tabBilans"), SF.SelectedTab);

		var dt = Pole<DataTable>(f, "dtS1");
		Assert.Equal(new short[] { 1, 2, 3, 4 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt16(r["Lp"])).ToArray());
		// 2026: 020 = 1000+500-200 = 1300; 100 = 50+150-100 = 100; 130 with its analytic accounts = 5900-4600 = 1300.
		Assert.Equal(new decimal[] { 1300, 1300, 1400, 2700 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota2"])).ToArray());
		Assert.Equal(new decimal[] { 1000, 1000, 2050, 3050 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Kwota1"])).ToArray());
		Assert.Equal("2026/12", Pole<string>(f, "napKS1"));
		Assert.Equal("2025/12", Pole<string>(f, "napBS1"));
	}
}
