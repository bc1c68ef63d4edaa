/*
 * Tests the KSeF FA(3) invoice path. Faktura builds the XML, Plik writes it to a new temp file,
 * OpenKSEFXML reads it, a seller whose NIP has no row is added to tblKlienci, and
 * SaveXMLToDatabase stores the file. A further test renders the same XML in the details control's
 * grids. Calls that may show modal dialogs go through Polecenie, which records each dialog's text
 * in komunikaty and answers Yes.
 */
using System.Reflection;
using lanroVio;
using TorsaTec;

namespace GARRILIA.Tests;

/// <summary>
/// KSeF invoices (FA(3)) read in through TorsaTecCommonHelperClass and shown in UC_FakturaKSeFSzczegoly, on a new
/// database of the SQL stand-in. Message boxes are noted in komunikaty and answered Yes by a timer.
/// </summary>
[Collection("database")]
public class KSeFTests
{
	/// <summary>
	/// Filled by every Polecenie call in one test, so assertions on it count all messages since
	/// that test began; xUnit builds a new instance for each test, so each test starts with an
	/// empty list.
	/// </summary>
	private readonly List<string> komunikaty = new List<string>();

	/// <summary>
	/// The totals agree: 100.00 net at 23% gives 23.00 tax, 50.00 at 8% gives 4.00, and 10.00 is
	/// exempt, so P_15 = 100 + 23 + 50 + 4 + 10 = 187.00. Each line's P_11 is P_8B × P_9A, for
	/// example 4 × 25.00 = 100.00.
	/// </summary>
	private static string Faktura(string nr, string dzien, string nipSprzedawcy = "5261040828") => $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<Faktura xmlns=""http://crd.gov.pl/wzor/2025/06/25/13775/"">
<Naglowek><KodFormularza kodSystemowy=""FA (3)"" wersjaSchemy=""1-0E"">FA</KodFormularza><WariantFormularza>3</WariantFormularza><DataWytworzeniaFa>2026-02-03T10:00:00Z</DataWytworzeniaFa></Naglowek>
<Podmiot1><DaneIdentyfikacyjne><NIP>{nipSprzedawcy}</NIP><Nazwa>Hurtownia Zefir Sp. z o.o.</Nazwa></DaneIdentyfikacyjne><Adres><KodKraju>PL</KodKraju><AdresL1>ul. Polna 7</AdresL1><AdresL2>00-950 Warszawa</AdresL2></Adres></Podmiot1>
<Podmiot2><DaneIdentyfikacyjne><NIP>7740001454</NIP><Nazwa>Nabywca SA</Nazwa></DaneIdentyfikacyjne><JST>2</JST><GV>2</GV></Podmiot2>
<Fa><KodWaluty>PLN</KodWaluty><P_1>{dzien}</P_1><P_2>{nr}</P_2>
<P_13_1>100.00</P_13_1><P_14_1>23.00</P_14_1><P_13_2>50.00</P_13_2><P_14_2>4.00</P_14_2><P_13_7>10.00</P_13_7><P_15>187.00</P_15>
<RodzajFaktury>VAT</RodzajFaktury>
<FaWiersz><NrWierszaFa>1</NrWierszaFa><P_7>Papier A4</P_7><P_8A>szt</P_8A><P_8B>4</P_8B><P_9A>25.00</P_9A><P_11>100.00</P_11><P_12>23</P_12></FaWiersz>
<FaWiersz><NrWierszaFa>2</NrWierszaFa><P_7>Kawa</P_7><P_8A>kg</P_8A><P_8B>2</P_8B><P_9A>25.00</P_9A><P_11>50.00</P_11><P_12>8</P_12></FaWiersz>
<FaWiersz><NrWierszaFa>3</NrWierszaFa><P_7>Szkolenie</P_7><P_8A>usł</P_8A><P_8B>1</P_8B><P_9A>10.00</P_9A><P_11>10.00</P_11><P_12>zw</P_12></FaWiersz>
</Fa></Faktura>";

	private static string Plik(string nazwa, string tresc)
	{
		// A new directory for each call lets the file keep exactly the given name, which the
		// stored Plik column is later compared against, without clashing between calls.
		var dir = Path.Combine(Path.GetTempPath(), "ksef-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		var path = Path.Combine(dir, nazwa);
		File.WriteAllText(path, tresc);
		return path;
	}

	/// <summary>Runs the call; message boxes it shows are noted and answered Yes.</summary>
	private T Polecenie<T>(Func<T> polecenie)
	{
		// HashSet.Add returns false for a form already handled, so a dialog still closing on a
		// later tick is neither recorded nor answered twice.
		var obsluzone = new HashSet<Form>();
		// A WinForms timer ticks on the UI thread's message loop, which the modal dialog keeps
		// pumping while polecenie is blocked inside it.
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			// ToList takes the matching forms first, because setting DialogResult closes them and
			// changes OpenForms.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && obsluzone.Add(f)).ToList())
			{
				// Uses the message box form's private msgbox_text field where the type has one,
				// otherwise the window title.
				komunikaty.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? f.Text);
				f.DialogResult = DialogResult.Yes;
			}
		};
		timer.Start();
		// The finally stops the timer even when polecenie throws, so it cannot tick into later
		// code.
		try { return polecenie(); }
		finally { timer.Dispose(); }
	}

	/// <summary>
	/// An incoming FK invoice read in as the browser's KSeF mode of FK does it: the file is opened as FA(3), its
	/// seller found by NIP or added to tblKlienci, and the file stored in tblDeklaracje.
	/// </summary>
	private int WczytajFaktureFK(string path)
	{
		// OpenKSEFXML returns null for a file that is not FA(3), as the refusal test shows, hence
		// the check before f is used.
		KSEF20.Faktura_v3 f = Polecenie(() => TorsaTecCommonHelperClass.OpenKSEFXML(path));
		Assert.NotNull(f);
		var sprzedawca = f.Podmiot1;
		if (TorsaTecCommonHelperClass.ZnajdzIDKlientaPoNIP(sprzedawca.DaneIdentyfikacyjne.NIP).Rows.Count == 0)
		{
			// Next customer ID is MAX+1, with ISNULL making an empty table start at 1; a highest
			// ID of 7 gives 8.
			int id = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci"));
			Assert.Equal(id, TorsaTecCommonHelperClass.DodajKlienta("A", "D", sprzedawca.DaneIdentyfikacyjne.Nazwa.Left(50), id, null,
				sprzedawca.DaneIdentyfikacyjne.Nazwa, sprzedawca.Adres.AdresL1, sprzedawca.Adres.AdresL2, null, sprzedawca.Adres.KodKraju,
				sprzedawca.DaneIdentyfikacyjne.NIP, null, null, null, null, null, null, null, null, Guid.NewGuid()));
		}
		// Both period arguments are the sale date P_1, which is why Okres reads 2026-02-03; the
		// result is the new tblDeklaracje row ID.
		return Polecenie(() => TorsaTecCommonHelperClass.SaveXMLToDatabase(path, 1, "K", "FA", 3, 1, f.Fa.P_1, f.Fa.P_1, false, false));
	}

	[Fact]
	public void Incoming_FK_invoice_is_stored_and_its_unknown_seller_added_once()
	{
		TestDatabase.Open();
		string pierwsza = Plik("FV-1.xml", Faktura("FV/1/2026", "2026-02-03"));
		int id = WczytajFaktureFK(pierwsza);

		Assert.True(id > 0);
		var row = CommonInfo.OpenSQLDataTable("SELECT Modul, TypDok, Typ, Wersja, Okres, Plik, Zawartosc FROM tblDeklaracje WHERE ID=" + id).Rows[0];
		Assert.Equal("RENRONEX-FK", row["Modul"]);
		Assert.Equal("K", row["TypDok"]);
		Assert.Equal("FA", row["Typ"]);
		Assert.Equal("2026-02-03", row["Okres"]);
		Assert.Equal("FV-1.xml", row["Plik"]);
		Assert.Equal(File.ReadAllText(pierwsza), row["Zawartosc"]);
		var klient = TorsaTecCommonHelperClass.ZnajdzIDKlientaPoNIP("5261040828");
		Assert.Equal("Hurtownia Zefir Sp. z o.o.", ((DataRow)Assert.Single(klient.Rows))["Nazwa"]);

		// A second invoice of the same seller on another day: another row, the seller reused, no question asked.
		int id2 = WczytajFaktureFK(Plik("FV-2.xml", Faktura("FV/2/2026", "2026-02-04")));
		// A larger ID shows a new row was added rather than the first one replaced.
		Assert.True(id2 > id);
		Assert.Empty(komunikaty);
		Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblKlienci WHERE NIP='5261040828'")));
		Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM tblDeklaracje WHERE Modul='RENRONEX-FK' AND TypDok='K'")));

		// The same file again: the user is asked, and Yes replaces the earlier row.
		int id3 = WczytajFaktureFK(pierwsza);
		// Only re-reading the first file raises the duplicate question; Single proves it was the
		// only message in this test.
		Assert.Equal("Istnieje już taka faktura w buforze, czy skasować poprzednią?", Assert.Single(komunikaty));
		// Answering Yes removed the earlier row, so its ID no longer exists.
		Assert.Null(CommonInfo.ReturnSingleValueFromSQL("SELECT ID FROM tblDeklaracje WHERE ID=" + id));
		Assert.True(id3 > id2);
	}

	[Fact]
	public void File_that_is_no_FA3_invoice_is_refused()
	{
		// Changing only kodSystemowy gives the version-specific refusal, while the JPK root gives
		// the general one; komunikaty keeps call order.
		string fa2 = Plik("fa2.xml", Faktura("FV/1/2026", "2026-02-03").Replace("FA (3)", "FA (2)"));
		Assert.Null(Polecenie(() => TorsaTecCommonHelperClass.OpenKSEFXML(fa2)));
		string jpk = Plik("jpk.xml", "<JPK xmlns=\"http://jpk.mf.gov.pl/wzor/2016/10/26/10261/\"><Naglowek><DataOd>2026-01-01</DataOd></Naglowek></JPK>");
		Assert.Null(Polecenie(() => TorsaTecCommonHelperClass.OpenKSEFXML(jpk)));
		Assert.Equal(new[] { "Plik nie zawiera faktury KSEF w wersji 3", "Plik nie zawiera faktury KSEF" }, komunikaty);
	}

	[Fact]
	public void Details_control_shows_the_invoice_lines_and_VAT_totals()
	{
		using var uc = new UC_FakturaKSeFSzczegoly();
		uc.LoadInvoice(Faktura("FV/1/2026", "2026-02-03"));

		var pozycje = Ui<DataGridView>(uc, "dgPozycje");
		// Numeric rates gain a percent sign and "zw" stays as is; Invariant formatting keeps the
		// dot as decimal separator.
		Assert.Equal(new[] { "Papier A4|4|100.00|23%", "Kawa|2|50.00|8%", "Szkolenie|1|10.00|zw" },
			pozycje.Rows.Cast<DataGridViewRow>().Select(r => FormattableString.Invariant($"{r.Cells["Nazwa"].Value}|{r.Cells["Ilosc"].Value}|{r.Cells["Wartosc"].Value}|{r.Cells["StawkaVAT"].Value}")));
		Assert.Equal("Cena netto", pozycje.Columns["Cena"].HeaderText);
		var vat = Ui<DataGridView>(uc, "dgVat");
		// Gross is net plus tax (100.00 + 23.00 = 123.00); the exempt row has no tax and gross
		// equals net.
		Assert.Equal(new[] { "23% lub 22%|100.00|23.00|123.00", "8% lub 7%|50.00|4.00|54.00", "zw.|10.00||10.00" },
			vat.Rows.Cast<DataGridViewRow>().Select(r => FormattableString.Invariant($"{r.Cells["StawkaVAT"].Value}|{r.Cells["Netto"].Value}|{r.Cells["VAT"].Value}|{r.Cells["Brutto"].Value}")));

		uc.Clear();
		Assert.Equal(0, pozycje.Rows.Count + vat.Rows.Count);
	}

	/// <summary>
	/// Reads a private control field by name via reflection; an unknown name makes GetField return
	/// null and the call throw.
	/// </summary>
	private static T Ui<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
}
