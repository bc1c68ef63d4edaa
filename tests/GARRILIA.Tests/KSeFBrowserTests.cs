/*
 * Reads FA (3) invoices into the export browser's KSeF mode for the FK, OBROT and CZYNSZE modules
 * and checks the listing, the seller added to the clients, the details control, the refusal of
 * other forms and the printout. Faktura builds an invoice's XML, and Wczytaj writes it to a temp
 * file and reads it in through Polecenie, so the dialogs it opens are answered and their messages
 * land in komunikaty. Otworz, Wiersze and Pole, inherited from BrowserTests, give a module's
 * browser, its rows and a named field.
 */
using System.Reflection;
using System.Xml;
using FRPrintingForm;
using lanroVio;
using TorsaTec;

namespace GARRILIA.Tests;

/// <summary>
/// The export browser's KSeF mode as F_Main's three KSeF menu items open it, on a new database of the SQL stand-in.
/// Modal windows the commands open are answered by a timer: message boxes are noted in komunikaty and answered Yes.
/// </summary>
[Collection("database")]
public class KSeFBrowserTests : BrowserTests
{
	private static readonly P88Modules[] Moduly = { P88Modules.FK, P88Modules.OBROT, P88Modules.CZYNSZE };

	/// <summary>
	/// The totals agree with the lines: 100.00 net at 23% gives 23.00 VAT, 50.00 at 8% gives 4.00,
	/// and P_15 is their sum, 177.00; kod goes into kodSystemowy, and a code other than FA (3) is
	/// refused below.
	/// </summary>
	private static string Faktura(string nr, string dzien, string towar = "Papier A4", string kod = "FA (3)") => $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<Faktura xmlns=""http://crd.gov.pl/wzor/2025/06/25/13775/"">
<Naglowek><KodFormularza kodSystemowy=""{kod}"" wersjaSchemy=""1-0E"">FA</KodFormularza><WariantFormularza>3</WariantFormularza><DataWytworzeniaFa>2026-02-03T10:00:00Z</DataWytworzeniaFa></Naglowek>
<Podmiot1><DaneIdentyfikacyjne><NIP>5261040828</NIP><Nazwa>Hurtownia Zefir Sp. z o.o.</Nazwa></DaneIdentyfikacyjne><Adres><KodKraju>PL</KodKraju><AdresL1>ul. Polna 7</AdresL1><AdresL2>00-950 Warszawa</AdresL2></Adres></Podmiot1>
<Podmiot2><DaneIdentyfikacyjne><NIP>5259876542</NIP><Nazwa>Przykładowa Spółka</Nazwa></DaneIdentyfikacyjne><JST>2</JST><GV>2</GV></Podmiot2>
<Fa><KodWaluty>PLN</KodWaluty><P_1>{dzien}</P_1><P_2>{nr}</P_2><P_13_1>100.00</P_13_1><P_14_1>23.00</P_14_1><P_13_2>50.00</P_13_2><P_14_2>4.00</P_14_2><P_15>177.00</P_15>
<RodzajFaktury>VAT</RodzajFaktury>
<FaWiersz><NrWierszaFa>1</NrWierszaFa><P_7>{towar}</P_7><P_8A>szt</P_8A><P_8B>4</P_8B><P_9A>25.00</P_9A><P_11>100.00</P_11><P_12>23</P_12></FaWiersz>
<FaWiersz><NrWierszaFa>2</NrWierszaFa><P_7>Kawa</P_7><P_8A>kg</P_8A><P_8B>2</P_8B><P_9A>25.00</P_9A><P_11>50.00</P_11><P_12>8</P_12></FaWiersz>
</Fa></Faktura>";

	/// <summary>F_Main.LoadPrzegladanieXML for a KSeF menu item.</summary>
	private F_PrzegladanieEksportu Otworz(P88Modules mod) => Otworz(mod, P88TypDok.KSeF, P88TypJPK.NONE);

	/// <summary>Reads the invoice in through the browser's "Wczytaj XML" with the file chosen.</summary>
	private void Wczytaj(F_PrzegladanieEksportu browser, string faktura)
	{
		var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(plik, faktura);
		Polecenie(() => browser.WczytajXML(plik));
	}

	private static int Klienci() => Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci"));

	[Fact]
	public void Invoice_read_in_is_listed_in_its_modules_browser_only()
	{
		// tblDeklaracje is emptied in each round, so only the invoice just read can be listed, and
		// it must show in its own module's browser and in neither of the other two.
		foreach (var mod in Moduly)
		{
			CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
			Wczytaj(Otworz(mod), Faktura("FV/1/2026", "2026-02-03"));
			foreach (var inny in Moduly)
				Assert.Equal(inny == mod ? 1 : 0, Wiersze(Otworz(inny)).Rows.Count);
			var r = Wiersze(Otworz(mod)).Rows[0];
			Assert.Equal(("FA", 3, "2026-02-03"), ((string)r["Typ"], Convert.ToInt32(r["Wersja"]), (string)r["Okres"]));
		}
		Assert.Empty(komunikaty);
	}

	[Fact]
	public void Incoming_FK_invoice_adds_its_unknown_seller_and_the_next_one_reuses_it()
	{
		int klienci = Klienci();
		var fk = Otworz(P88Modules.FK);
		Wczytaj(fk, Faktura("FV/1/2026", "2026-02-03"));
		Wczytaj(fk, Faktura("FV/2/2026", "2026-02-04"));

		Assert.Empty(komunikaty);
		Assert.Equal(2, Wiersze(fk).Rows.Count);
		// Both invoices have the same seller NIP: the first adds one client, and the second finds
		// that client and adds none.
		Assert.Equal(klienci + 1, Klienci());
		var s = CommonInfo.OpenSQLDataTable("SELECT Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, IDKraju FROM tblKlienci WHERE NIP_BEZ='5261040828'", false, null).Rows[0];
		// The street comes from AdresL1, and AdresL2's "00-950 Warszawa" is split into the postal
		// code and the city.
		Assert.Equal("Hurtownia Zefir Sp. z o.o.|ul. Polna 7|00-950|Warszawa|PL", string.Join("|", s.ItemArray));
	}

	[Fact]
	public void Details_control_shows_the_current_rows_invoice_lines_and_VAT_totals()
	{
		var browser = Otworz(P88Modules.CZYNSZE);
		Wczytaj(browser, Faktura("FV/1/2026", "2026-02-03"));
		Wczytaj(browser, Faktura("FV/2/2026", "2026-02-04", "Toner"));
		var uc = Pole<UC_FakturaKSeFSzczegoly>(browser, "ucFaktura");
		var pozycje = Pole<DataGridView>(uc, "dgPozycje");
		string Pozycje() => string.Join(", ", pozycje.Rows.Cast<DataGridViewRow>().Select(r => FormattableString.Invariant($"{r.Cells["Nazwa"].Value}|{r.Cells["Wartosc"].Value}|{r.Cells["StawkaVAT"].Value}")));

		// The row read in last is current; moving to the first shows its invoice.
		Assert.Equal("Toner|100.00|23%, Kawa|50.00|8%", Pozycje());
		// Moving the binding source's position makes the control show that row's invoice.
		Pole<BindingSource>(browser, "bs").Position = 0;
		Assert.Equal("Papier A4|100.00|23%, Kawa|50.00|8%", Pozycje());
		var vat = Pole<DataGridView>(uc, "dgVat");
		// The VAT grid sums the lines by rate: 100.00 + 23.00 = 123.00 and 50.00 + 4.00 = 54.00
		// gross.
		Assert.Equal(new[] { "23% lub 22%|100.00|23.00|123.00", "8% lub 7%|50.00|4.00|54.00" },
			vat.Rows.Cast<DataGridViewRow>().Select(r => FormattableString.Invariant($"{r.Cells["StawkaVAT"].Value}|{r.Cells["Netto"].Value}|{r.Cells["VAT"].Value}|{r.Cells["Brutto"].Value}")));

		// With no row the control is empty.
		CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");
		// Once the browser is reopened over an emptied table it has no current row, and the grids
		// fetched earlier end up empty.
		Otworz(P88Modules.CZYNSZE);
		Assert.Equal(0, pozycje.Rows.Count + vat.Rows.Count);
	}

	[Fact]
	public void File_that_is_no_FA3_invoice_is_refused_and_adds_no_seller()
	{
		int klienci = Klienci();
		var fk = Otworz(P88Modules.FK);
		Wczytaj(fk, Faktura("FV/1/2026", "2026-02-03", kod: "FA (2)"));
		// An FA (2) code produces exactly one message, lists no row and adds no client.
		Assert.Equal("Plik nie zawiera faktury KSEF w wersji 3", Assert.Single(komunikaty));
		Assert.Equal(0, Wiersze(fk).Rows.Count);
		Assert.Equal(klienci, Klienci());
	}

	[Fact]
	public void Print_exports_the_invoice_number_and_total()
	{
		var browser = Otworz(P88Modules.OBROT);
		Wczytaj(browser, Faktura("FV/7/2026", "2026-02-03"));
		Pole<ToolStripItem>(browser, "btnDrukuj").PerformClick();
		var druk = main.MdiChildren.OfType<F_PrintFR>().Single();
		// The print window, an MDI child of main, receives the invoice list type and the
		// Faktura_v3 report.
		Assert.Equal((typeof(List<KSEF20.Faktura_v3>), "Faktura_v3"), (druk.ObjectType, druk.ReportFileName));

		string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
		// The save dialog that LoadReport opens is answered by finding its editable combo for the
		// file name and its Save button, whose text may be English or Polish, with or without the
		// & mnemonic.
		Polecenie(() => druk.LoadReport(F_PrintFR.TypWydruku.PDF), d =>
		{
			var kontrolki = Kontrolki(d).ToList();
			kontrolki.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pdf;
			kontrolki.OfType<Button>().First(b => new[] { "Save", "&Save", "Zapisz", "&Zapisz" }.Contains(b.Text)).PerformClick();
		});
		var wydruk = new XmlDocument();
		wydruk.Load(pdf);
		// The written file is read as XML: the row of the Faktura data source holds values named
		// by field path, so Fa.P_2 is the number and Fa.P_15 the total.
		string Wartosc(string nazwa) => wydruk.SelectSingleNode($"/PreparedReport/DataSource[@Name='Faktura']/Row/Value[@Name='{nazwa}']")?.InnerText;
		Assert.Equal(("FV/7/2026", "177.00"), (Wartosc("Fa.P_2"), Wartosc("Fa.P_15")));
		Assert.Empty(komunikaty);
	}

	/// <summary>
	/// Walks the tree depth first, with each control followed by all of its descendants.
	/// </summary>
	private static IEnumerable<Control> Kontrolki(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Kontrolki(x)));
}
