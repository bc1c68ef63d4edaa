using System.Xml;
using FRPrintingForm;
using lanroVio;

namespace GARRILIA.Tests;

/// <summary>The print tests drive windows (Mono's WinForms is not thread-safe): they run alone.</summary>
[CollectionDefinition("Wydruki", DisableParallelization = true)]
public class WydrukiCollection { }

/// <summary>
/// Print jobs through F_PrintFR, set up as their callers set it up, ending in "Zapisz do PDF": the engine stand-in's
/// export of the prepared report must hold the values the program registered from the input.
/// </summary>
[Collection("Wydruki")]
public class PrintTests
{
	public PrintTests()
	{
		CommonInfo.ModuleName = "GARRILIA";
		CommonInfo.UserName = "Administrator";
		CommonInfo.LoginType = TypesOfLogin.Admin;
	}

	// Runs the action, answering the windows it opens modally, one answer a window, in order; a window more (or one
	// whose answer throws) is closed and fails the test instead of waiting.
	static void Odpowiadaj(Action act, params Action<Form>[] odpowiedzi)
	{
		using (new Ui(odpowiedzi))
			act();
	}

	static Button Przycisk(Form d, params string[] teksty) => Controls(d).OfType<Button>().First(b => teksty.Contains(b.Text));

	// Shows the print window, saves the chosen template to "PDF" (answering the save dialog) and reads the export.
	static XmlDocument DrukujDoPDF(F_PrintFR f)
	{
		string plik = Path.Combine(Path.GetTempPath(), "wydruk-" + Guid.NewGuid().ToString("N") + ".pdf");
		f.Show();
		Odpowiadaj(() => f.LoadReport(F_PrintFR.TypWydruku.PDF), d =>
		{
			Controls(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
			Przycisk(d, "Save", "&Save", "Zapisz", "&Zapisz").PerformClick();
		});
		Assert.True(f.IsDisposed, "the print window closes after the PDF");
		var doc = new XmlDocument();
		doc.Load(plik);
		File.Delete(plik);
		return doc;
	}

	static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

	static string Wartosc(XmlDocument doc, string zrodlo, string pole) =>
		doc.SelectSingleNode($"/PreparedReport/DataSource[@Name='{zrodlo}']/Row/Value[@Name='{pole}']")?.InnerText;

	static string Parametr(XmlDocument doc, string nazwa) =>
		doc.SelectSingleNode($"/PreparedReport/Parameter[@Name='{nazwa}']")?.InnerText;

	// The file the program would have written (UTF-8, as stored in tblDeklaracje.Zawartosc or on disk).
	static string Xml<T>(T o) where T : class
	{
		using var m = new MemoryStream();
		new lanroVio.XmlSerializer<T>().Serialize(m, o);
		return System.Text.Encoding.UTF8.GetString(m.ToArray()).TrimStart('\uFEFF');
	}

	/// <summary>
	/// "Wydrukuj sprawozdanie z pliku XML" → "RP" on a consolidated 1-3 statement file, as F_Main.WydrukSprFin.cs reads the file
	/// and fills the print window: the cash flow (indirect method) and the header reach the export.
	/// </summary>
	[Fact]
	public void SprawozdanieSkonsolidowane_RP_z_pliku()
	{
		var sk = new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3
		{
			Naglowek = new XMLSprFinSk.SkonsolidowanyNaglowek_1_3
			{
				OkresOd = new DateTime(2025, 1, 1), OkresDo = new DateTime(2025, 12, 31), DataSporzadzenia = new DateTime(2026, 3, 1),
				KodSprawozdania = new XMLSprFinSk.KodSprawozdania { kodSystemowy = "SFJSK (1)", wersjaSchemy = "1-3", Value = "SprFinSkonsolidowaneJednostkaInnaWZlotych" },
				WariantSprawozdania = 1
			},
			RachPrzeplywow = new XMLSprFinSk.SkonsolidowanyRachPrzeplywowJednostkaInna_1_3
			{
				PrzeplywyPosr = new XMLSprFinSk.PrzeplywyPosr
				{
					D = new XMLSprFinSk.KwotyPozycji { KwotaA = 15234.56m, KwotaB = 9870.10m },
					F = new XMLSprFinSk.KwotyPozycji { KwotaA = 400m, KwotaB = 300m }
				}
			}
		};
		string plik = Path.Combine(Path.GetTempPath(), "sprawozdanie-" + Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(plik, Xml(sk));
		try
		{
			// F_Main.WydrukSprFin.cs: the root's LocalName picks the consolidated branch, the 1-3 version its model.
			var xmlDoc = new XmlDocument();
			xmlDoc.Load(plik);
			Assert.Equal("SkonsolidowanaJednostkaInna", xmlDoc.DocumentElement.LocalName);
			Assert.Equal("1-3", xmlDoc.GetElementsByTagName("KodSprawozdania", "*")[0].Attributes["wersjaSchemy"].Value);

			var printForm = new F_PrintFR(F_PrintFR.zest.SprFin);
			System.Xml.Serialization.XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3>();
			using (XmlReader reader = XmlReader.Create(plik))
			{
				var skons13 = serializer.Deserialize(reader) as XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3;
				printForm.ObjectHeaderToPrint = new List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3> { skons13.Naglowek };
				printForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>);
				Assert.NotNull(skons13.RachPrzeplywow.PrzeplywyPosr);
				printForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
				printForm.ObjectToPrint = new List<XMLSprFinSk.PrzeplywyPosr> { skons13.RachPrzeplywow.PrzeplywyPosr };
				printForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + skons13.Naglowek.WariantSprawozdania.ToString();
			}

			var wydruk = DrukujDoPDF(printForm);
			Assert.EndsWith("JednostkaSkonsolidowanaRPPosr_v1.frx", wydruk.DocumentElement.GetAttribute("Template"));
			Assert.Equal("15234.56", Wartosc(wydruk, "RPPosr", "D.KwotaA"));
			Assert.Equal("9870.10", Wartosc(wydruk, "RPPosr", "D.KwotaB"));
			Assert.Equal("400.00", Wartosc(wydruk, "RPPosr", "F.KwotaA"));
			Assert.Equal("2025-12-31", Wartosc(wydruk, "Naglowek", "OkresDo"));
			Assert.Equal("Administrator", Parametr(wydruk, "UserName"));
		}
		finally
		{
			File.Delete(plik);
		}
	}

	const string Upo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Potwierdzenie><NazwaPodmiotuPrzyjmujacego>Ministerstwo Finansów</NazwaPodmiotuPrzyjmujacego>" +
		"<NumerReferencyjny>2b3e8a10f1c24d7e0000000000000001</NumerReferencyjny><KodFormularza>JPK_V7M</KodFormularza>" +
		"<DataWplyniecia>2026-02-20T10:11:12</DataWplyniecia></Potwierdzenie>";

	/// <summary>
	/// A JPK_V7M(3) file as stored in a row of the export browser, printed as a declaration (Deklaracja): its totals and
	/// the row's reference number reach the export.
	/// </summary>
	[Fact]
	public void ZapisanyJPK_V7M_Deklaracja()
	{
		var v7 = new JPK_V7M_3.JPK_V7M
		{
			Naglowek = new JPK_V7M_3.TNaglowek { KodUrzedu = "1471" },
			Deklaracja = new JPK_V7M_3.TDeklaracja { PozycjeSzczegolowe = new JPK_V7M_3.TPozycjeSzczegolowe { P_38 = 23000, P_51 = 4600 } }
		};
		string zawartosc = Xml(v7);

		var f = new F_PrintFR(F_PrintFR.zest.Deklaracja);
		var lista = new List<JPK_V7M_3.JPK_V7M> { new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>().Deserialize(new StringReader(zawartosc)) };
		f.ObjectToPrint = lista;
		f.ObjectType = typeof(List<JPK_V7M_3.JPK_V7M>);
		f.ReportFileName = "JPK_V7M";
		f.CurrTextID = "2b3e8a10f1c24d7e0000000000000001";

		var wydruk = DrukujDoPDF(f);
		Assert.Equal("23000", Wartosc(wydruk, "JPKV7", "Deklaracja.PozycjeSzczegolowe.P_38"));
		Assert.Equal("4600", Wartosc(wydruk, "JPKV7", "Deklaracja.PozycjeSzczegolowe.P_51"));
		Assert.Equal("2b3e8a10f1c24d7e0000000000000001", Parametr(wydruk, "RefID"));
	}

	/// <summary>
	/// The export browser's print of a row with no form template of its own (a JPK_FA file): XMLFile mode reads the
	/// stored file into a DataSet (after the VAT-7_16.xsd schema) and its tables reach the export.
	/// </summary>
	[Fact]
	public void PrzegladanieEksportu_JPK_FA_jako_plik_XML()
	{
		TestDatabase.Open();
		const string fa = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><tns:JPK xmlns:tns=\"http://jpk.mf.gov.pl/wzor/2016/03/09/03095/\">" +
			"<tns:Naglowek><tns:KodFormularza kodSystemowy=\"JPK_FA (1)\" wersjaSchemy=\"1-0\">JPK_FA</tns:KodFormularza><tns:WariantFormularza>1</tns:WariantFormularza></tns:Naglowek>" +
			"<tns:Faktura typ=\"G\"><tns:P_2A>FV/1/2026</tns:P_2A><tns:P_15>246.00</tns:P_15></tns:Faktura></tns:JPK>";
		var cmd = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO tblDeklaracje (Modul, JK, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc) VALUES ('RENRONEX-OBROT', 1, 'J', 'JPK_FA', 1, 1, '2026-01-01', 'JPK_FA', @Zawartosc)", CommonInfo.Conn);
		cmd.Parameters.AddWithValue("@Zawartosc", fa);
		cmd.ExecuteNonQuery();
		using var browser = new F_PrzegladanieEksportu(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA);
		browser.Show();
		((ToolStripItem)typeof(F_PrzegladanieEksportu).GetField("btnDrukuj", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(browser)).PerformClick();
		var wydruk = DrukujDoPDF(Application.OpenForms.OfType<F_PrintFR>().Single());
		Assert.EndsWith("XMLFile.frx", wydruk.DocumentElement.GetAttribute("Template"));
		Assert.Equal("FV/1/2026", Wartosc(wydruk, "Faktura", "P_2A"));
		Assert.Equal("246.00", Wartosc(wydruk, "Faktura", "P_15"));
	}

	/// <summary>A row's UPO (UPO mode): the reference number and the receipt's fields become parameters.</summary>
	[Fact]
	public void UPO_NumerReferencyjny()
	{
		var f = new F_PrintFR(F_PrintFR.zest.UPO) { CurrXMLstring = Upo };
		var wydruk = DrukujDoPDF(f);
		Assert.EndsWith("UPO.frx", wydruk.DocumentElement.GetAttribute("Template"));
		Assert.Equal("2b3e8a10f1c24d7e0000000000000001", Parametr(wydruk, "parNumerReferencyjny"));
		Assert.Equal("JPK_V7M", Parametr(wydruk, "parKodFormularza"));
		Assert.Equal("2026-02-20T10:11:12", Parametr(wydruk, "parDataWplyniecia"));
	}

	/// <summary>A KSeF FA(3) invoice read from its XML (KSeF mode): number, total and a line reach the export.</summary>
	[Fact]
	public void FakturaKSeF_v3()
	{
		var fa = new KSEF20.Faktura_v3
		{
			Fa = new KSEF20.TFa
			{
				KodWaluty = "PLN", P_1 = new DateTime(2026, 2, 10), P_2 = "FV/12/02/2026", P_15 = 1230m,
				FaWiersz = new List<KSEF20.TFaWiersz> { new KSEF20.TFaWiersz { NrWierszaFa = 1, P_7 = "Usługa księgowa" } }
			}
		};
		var faktura = new lanroVio.XmlSerializer<KSEF20.Faktura_v3>().Deserialize(new StringReader(Xml(fa)));
		var f = new F_PrintFR(F_PrintFR.zest.KSeF)
		{
			ObjectToPrint = new List<KSEF20.Faktura_v3> { faktura },
			ObjectType = typeof(List<KSEF20.Faktura_v3>),
			ReportFileName = "Faktura_v3"
		};
		var wydruk = DrukujDoPDF(f);
		Assert.Equal("FV/12/02/2026", Wartosc(wydruk, "Faktura", "Fa.P_2"));
		Assert.Equal("1230.00", Wartosc(wydruk, "Faktura", "Fa.P_15"));
		Assert.Equal("Usługa księgowa", Wartosc(wydruk, "Faktura", "Fa.FaWiersz[0].P_7"));
	}

	/// <summary>
	/// "Wiersze formularza" (Wsp_PozSprFin): the template reads its rows itself, so the job registers no data; it
	/// still goes to output with the statement's parameters instead of stopping at "Brak danych do wydruku".
	/// </summary>
	[Fact]
	public void WierszeFormularza_parametry()
	{
		var f = new F_PrintFR(F_PrintFR.zest.Wsp_PozSprFin)
		{
			CurrGUID = Guid.NewGuid(), CurrName = "Bilans", CurrShortID = 1, CurrTextID = "2025", CurrTextID1 = "2024",
			CurrDataW = new DateTime(2025, 12, 31), ReportFriendlyName = "PozSprFin"
		};
		var wydruk = DrukujDoPDF(f);
		Assert.Equal("Bilans", Parametr(wydruk, "Sprawozdanie"));
		Assert.Equal("1", Parametr(wydruk, "JK"));
		Assert.Equal("2025", Parametr(wydruk, "OkrSprAkt"));
		Assert.Equal("2025-12-31", Parametr(wydruk, "DataK"));
	}

	/// <summary>
	/// The print of the VAT file information window (Wsp_SumaJPKVAT): its summary table (Pole, Wartosc) is the report's
	/// qSzczegoly data.
	/// </summary>
	[Fact]
	public void PodsumowanieJPK_VAT()
	{
		var dtPodsumy = new DataTable();
		dtPodsumy.Columns.Add("Pole");
		dtPodsumy.Columns.Add("Wartosc");
		dtPodsumy.Rows.Add("Liczba wierszy zakupów", "3");
		dtPodsumy.Rows.Add("Podatek naliczony", 460m.ToString("N2"));
		var f = new F_PrintFR(F_PrintFR.zest.Wsp_SumaJPKVAT) { DaneSzczegolowe = dtPodsumy };
		var wydruk = DrukujDoPDF(f);
		var wiersze = wydruk.SelectNodes("/PreparedReport/DataSource[@Name='qSzczegoly']/Row");
		Assert.Equal(2, wiersze.Count);
		Assert.Equal("Podatek naliczony", wiersze[1].SelectSingleNode("Value[@Name='Pole']").InnerText);
		Assert.Equal(460m.ToString("N2"), wiersze[1].SelectSingleNode("Value[@Name='Wartosc']").InnerText);
	}

	/// <summary>
	/// "Projektuj" on the UPO print: the designer's Save asks F_FRSaveFile for the name (base "UPO" + version "2.1"), the
	/// template lands in the templates folder under its whole name and the window's list of templates then offers it.
	/// </summary>
	[Fact]
	public void Projekt_ZapisJakoWersja()
	{
		var f = new F_PrintFR(F_PrintFR.zest.UPO) { CurrXMLstring = Upo };
		f.Show();
		string nowy = Path.Combine(CommonInfo.GetFilesPath("Wydruki", "Wspolne"), "UPO_2.1.frx");
		try
		{
			Odpowiadaj(() => f.LoadReport(F_PrintFR.TypWydruku.Design),
				projekt => { Przycisk(projekt, "Zapisz").PerformClick(); projekt.Close(); },
				nazwa => { Controls(nazwa).First(c => c.Name == "tbVersion").Text = "2.1"; Przycisk(nazwa, "Zapisz").PerformClick(); });
			Assert.Contains("ReportInfo.Name=\"UPO\"", File.ReadAllText(nowy));
			var szablony = Controls(f).OfType<ComboBox>().First(c => c.Name == "cbSzablon");
			Assert.Contains("UPO_2.1", szablony.Items.Cast<string>());
		}
		finally
		{
			File.Delete(nowy);
			f.Close();
		}
	}

	/// <summary>
	/// The designer's Save with a version no file name can hold ("a/b"): F_FRSaveFile's Zapisz is refused with its
	/// message, and its Exit key (F10: Close(), as the X) still closes it with the field failing (under Mono it stayed
	/// open); nothing is saved.
	/// </summary>
	[Fact]
	public void Projekt_ZapisBlednaWersja_OdmowaIZamkniecie()
	{
		var f = new F_PrintFR(F_PrintFR.zest.UPO) { CurrXMLstring = Upo };
		f.Show();
		string folder = CommonInfo.GetFilesPath("Wydruki", "Wspolne");
		var przed = Directory.GetFiles(folder);
		Form nazwa = null;
		try
		{
			Odpowiadaj(() => f.LoadReport(F_PrintFR.TypWydruku.Design),
				projekt => { Przycisk(projekt, "Zapisz").PerformClick(); projekt.Close(); },
				okno =>
				{
					nazwa = okno;
					Controls(okno).First(c => c.Name == "tbVersion").Text = "a/b";
					Przycisk(okno, "Zapisz").PerformClick();
					Assert.True(okno.Visible && okno.DialogResult != DialogResult.OK, "Zapisz is refused");
					Ui.Click(okno, "F_FRSaveFile_KeyDown", okno, new KeyEventArgs(Keys.F10));
				},
				Ui.Do<Form>(m => { Assert.Equal("Uwaga", m.Text); m.DialogResult = DialogResult.OK; }));
		}
		finally { f.Close(); }
		Assert.True(nazwa.IsDisposed, "the name window is closed and disposed");
		Assert.Equal(przed, Directory.GetFiles(folder));
	}
}
