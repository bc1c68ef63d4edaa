/*
 * Drives the export browser through its toolbar buttons and public methods on the test database.
 * It checks which stored JPK, declaration and KSeF rows each browser lists, what its "new" command
 * generates, how read-in XML files are stored or refused, and what validation and printing show.
 * BrowserTests keeps an MDI main form and the list of message-box texts shared by every command.
 * Otworz opens or reuses a browser, Polecenie runs a command while a WinForms timer answers the
 * modal windows it opens, and reflection helpers reach private controls by field name. Tests seed
 * rows with Dodaj or plain SQL, open a browser and then act on it; komunikaty keeps growing across
 * commands, so tests clear it between steps whose messages they count.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace GARRILIA.Tests;

/// <summary>The export browser's driver: an MDI main window, the browser opened as F_Main opens it, and commands run
/// with their modal windows answered.</summary>
public abstract class BrowserTests : IDisposable
{
	/// <summary>
	/// The browsers become children of this container, so print windows they open can be found in
	/// main.MdiChildren; it is closed in Dispose.
	/// </summary>
	protected readonly Form main = new Form { IsMdiContainer = true, Name = "F_Main" };
	/// <summary>
	/// Text of each message box that Polecenie's timer answers, in the order they appeared; nothing
	/// in the base class clears it.
	/// </summary>
	protected readonly List<string> komunikaty = new List<string>();

	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own main window and
	/// message list after the database is opened.
	/// </summary>
	protected BrowserTests()
	{
		TestDatabase.Open();
		// The container is shown first so that MDI children shown in it become visible and appear
		// in Application.OpenForms.
		main.Show();
	}

	/// <summary>
	/// Closing the MDI parent also closes the browsers and print windows still open inside it.
	/// </summary>
	public void Dispose() => main.Close();

	/// <summary>The code of F_Main.LoadPrzegladanieXML (F_Main.MenuModuly.cs:59-83).</summary>
	protected F_PrzegladanieEksportu Otworz(P88Modules mod, P88TypDok typD, P88TypJPK typJPK)
	{
		// The right is the first letter of the document kind's name (JPK gives "J", DEKLARACJA
		// "D", KSeF "K"); without it the result is null, which the read-only test expects for "D".
		if (!CommonInfo.LoginHasAppsRights(typD.ToString().Substring(0, 1), false, true)) return null;
		// The name key for OBROT, JPK and MAG is "F_PrzegladanieEksportu_OBROT_J_MAG", which the
		// first test asserts as the window's Name, so a second call finds the window already open.
		F_PrzegladanieEksportu Afp = (F_PrzegladanieEksportu)CommonInfo.FindFormOpen("F_PrzegladanieEksportu_" + mod.ToString() + "_" + typD.ToString().Substring(0, 1) + "_" + typJPK.ToString());
		if (Afp is not null)
		{
			// Reloading here lets a reused window show rows inserted since it was first opened;
			// the first test sees a second MAG row this way.
			Afp.LoadData(-1);
			Afp.BringToFront();
		}
		else
		{
			Afp = new F_PrzegladanieEksportu(mod, typD, typJPK);
			// MdiParent is set before Show so the window opens inside main and not as a top-level
			// form.
			Afp.MdiParent = main;
			Afp.Show();
		}
		return Afp;
	}

	/// <summary>
	/// Reads an instance field that is not public by name; a wrong name gives a null FieldInfo and
	/// a NullReferenceException, and private fields of a base class are not found by this lookup.
	/// </summary>
	protected static T Pole<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

	/// <summary>
	/// PerformClick runs the Click handler on this thread, so a modal window the handler opens
	/// blocks the call until it is closed; Polecenie is used for that reason.
	/// </summary>
	protected static void Klik(Form f, string przycisk) => Pole<ToolStripItem>(f, przycisk).PerformClick();

	/// <summary>
	/// The browser's rows are taken from the DataTable behind its private BindingSource "bs".
	/// </summary>
	protected static DataTable Wiersze(F_PrzegladanieEksportu f) => (DataTable)Pole<BindingSource>(f, "bs").DataSource;

	/// <summary>
	/// Runs the command; each modal window it opens goes to okno (which closes it), message boxes
	/// are noted in komunikaty and answered Yes.
	/// </summary>
	protected void Polecenie(Action polecenie, Action<Form> okno = null)
	{
		// HashSet.Add returns false for a form already seen, so a window still visible on a later
		// tick is not passed to okno a second time.
		var obsluzone = new HashSet<Form>();
		// A WinForms timer ticks through the message loop on the UI thread, and a modal window
		// runs its own loop, so ticks keep arriving while polecenie is blocked in ShowDialog.
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			// ToList takes a snapshot before any form is closed, since closing changes
			// Application.OpenForms during the loop; only visible modal forms are taken.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && obsluzone.Add(f)).ToList())
			{
				// Message boxes are recognised by their type name; setting DialogResult on a modal
				// form ends its ShowDialog and returns Yes to the code that opened it.
				if (f.GetType().Name == "MessageBoxForm")
				{
					komunikaty.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
					f.DialogResult = DialogResult.Yes;
				}
				// After the tick (so that the window's own commands may open message boxes) and after
				// the window's Shown handler.
				else f.BeginInvoke((Action)(() => f.BeginInvoke((Action)(() => { if (okno != null) okno(f); else f.Close(); }))));
			}
		};
		// The timer starts before the command so its first modal window is caught, and disposing
		// it in finally stops the ticks even when the command throws.
		timer.Start();
		try { polecenie(); }
		finally { timer.Dispose(); }
	}

}

/// <summary>
/// The export browser as F_Main's LoadPrzegladanieXML opens it, on a new database of the SQL stand-in
/// (sql/*.sql with the example warehouse and sales documents of January 2026). Modal windows and
/// message boxes that the commands open are answered by a timer while the command runs.
/// </summary>
[Collection("database")]
public class PrzegladanieEksportuTests : BrowserTests
{
	/// <summary>Generates the OBROT file of January 2026 of warehouse 1 through the browser's "new JPK".</summary>
	private XmlDocument NowyJPK(F_PrzegladanieEksportu browser)
	{
		// What Generuj throws closes the window (it would hang the modal loop) and fails the test.
		Exception blad = null;
		// Only the F_JPK_OBROT window gets the period and the Generuj click; any other modal
		// window the "new" command opens is closed unanswered.
		Polecenie(() => Klik(browser, "btnNowy"), f =>
		{
			if (f is not F_JPK_OBROT) { f.Close(); return; }
			Okres(f, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
			try { Pole<Button>(f, "btnGeneruj").PerformClick(); }
			catch (Exception e) { blad = e; f.Close(); }
		});
		// A captured exception and any message box both fail the test, so a generation that only
		// warned is not taken as success.
		Assert.Null(blad);
		Assert.Empty(komunikaty);
		var xml = new XmlDocument();
		// The file is read back from the row the browser points at after generating, so this
		// relies on the new row being the current one.
		xml.LoadXml((string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + browser.CurrID));
		return xml;
	}

	/// <summary>Sets the period of the F_JPK_OBROT window.</summary>
	private static void Okres(Form f, DateTime od, DateTime @do)
	{
		// Both pickers are set in one loop, as (field name, date) pairs.
		foreach (var (pole, data) in new[] { ("dtpDataOd", od), ("dtpDataDo", @do) })
		{
			var dtp = Pole<norneVia.gnDateTimePicker>(f, pole);
			// DeclaredOnly limits the lookup to the Value declared on gnDateTimePicker's own type,
			// which the cast shows takes a nullable DateTime, leaving out any same-named property
			// of a base class.
			dtp.GetType().GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).SetValue(dtp, (DateTime?)data);
		}
	}

	/// <summary>Validates the current row as the browser's command does; the red lines of the log.</summary>
	private List<string> Waliduj(F_PrzegladanieEksportu browser)
	{
		// Filled inside the validator's callback and returned after Polecenie ends; an empty list
		// means no error line.
		var log = new List<string>();
		Polecenie(() => Klik(browser, "btnWaliduj"), f =>
		{
			// A schema the validator can't find makes it ask for a file: no answer.
			if (f is not F_WalidatorXML) { f.Close(); return; }
			// The validator runs synchronously here, so its table is complete when the next line
			// reads it.
			Pole<Button>(f, "btnValidate").PerformClick();
			// Rows whose Status column is true are taken as error lines and their Opis text is
			// kept.
			log.AddRange(Pole<DataTable>(f, "table").Rows.Cast<DataRow>().Where(r => (bool)r["Status"]).Select(r => (string)r["Opis"]));
			f.Close();
		});
		return log;
	}

	/// <summary>A file of the model object, written by the program's serializer.</summary>
	private static string Plik<T>(T model) where T : class
	{
		// A GUID in "N" format (32 hex digits) gives each file its own name in the temp folder, so
		// tests do not overwrite each other's files.
		var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		// The using block closes the writer, so the content is flushed to disk before the path is
		// returned and read in.
		using (var w = new StreamWriter(plik)) new lanroVio.XmlSerializer<T>().Serialize(w, model);
		return plik;
	}

	/// <summary>A file of the given text, as another program wrote it.</summary>
	private static string Plik(string tekst)
	{
		var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		// File.WriteAllText writes UTF-8 without a byte order mark.
		File.WriteAllText(plik, tekst);
		return plik;
	}

	/// <summary>Files of other programs, laid out as the forms are: each header begins with KodFormularza, a VAT-7(20)
	/// carries only its filled fields, a JPK_ST(1) no previous year's dates.</summary>
	private const string Vat7 = """
		<Deklaracja xmlns="http://crd.gov.pl/wzor/2019/11/08/8836/"><Naglowek>
		<KodFormularza kodSystemowy="VAT-7 (20)" wersjaSchemy="1-0E">VAT-7</KodFormularza><WariantFormularza>20</WariantFormularza>
		<CelZlozenia poz="P_7">1</CelZlozenia><Rok>2026</Rok><Miesiac>1</Miesiac><KodUrzedu>1471</KodUrzedu></Naglowek>
		<Podmiot1><OsobaNiefizyczna><NIP>5250000000</NIP><PelnaNazwa>Przykładowa Spółka z o.o.</PelnaNazwa></OsobaNiefizyczna></Podmiot1>
		<PozycjeSzczegolowe><P_19>12345</P_19><P_20>2839</P_20><P_37>12345</P_37><P_38>2839</P_38><P_40>0</P_40>
		<P_43>4000</P_43><P_44>920</P_44><P_48>920</P_48><P_51>1919</P_51></PozycjeSzczegolowe><Pouczenia>1</Pouczenia></Deklaracja>
		""";
	/// <summary>
	/// A JPK_VAT(3) header with no records; the validation test moves its first header element to
	/// the end to break it.
	/// </summary>
	private const string JpkVat = """
		<JPK xmlns="http://jpk.mf.gov.pl/wzor/2017/11/13/1113/"><Naglowek>
		<KodFormularza kodSystemowy="JPK_VAT (3)" wersjaSchemy="1-1">JPK_VAT</KodFormularza><WariantFormularza>3</WariantFormularza>
		<CelZlozenia>0</CelZlozenia><DataWytworzeniaJPK>2026-02-10T09:00:00</DataWytworzeniaJPK><DataOd>2026-01-01</DataOd>
		<DataDo>2026-01-31</DataDo><NazwaSystemu>Inny program</NazwaSystemu></Naglowek>
		<Podmiot1><NIP>5250000000</NIP><PelnaNazwa>Przykładowa Spółka z o.o.</PelnaNazwa></Podmiot1></JPK>
		""";
	/// <summary>
	/// The browser takes this file's period from RokDataOd and RokDataDo, and the print test reads
	/// E_1 of its single ST_KR record.
	/// </summary>
	private const string JpkSt = """
		<JPK xmlns="http://jpk.mf.gov.pl/wzor/2024/04/24/04242/"><Naglowek>
		<KodFormularza kodSystemowy="JPK_ST_KR (1)" wersjaSchemy="1-0">JPK_ST</KodFormularza><WariantFormularza>1</WariantFormularza>
		<CelZlozenia>1</CelZlozenia><DataWytworzeniaJPK>2026-02-10T09:00:00</DataWytworzeniaJPK><RokDataOd>2025-01-01</RokDataOd>
		<RokDataDo>2025-12-31</RokDataDo><DomyslnyKodWaluty>PLN</DomyslnyKodWaluty><KodUrzedu>1471</KodUrzedu></Naglowek>
		<ST_KR><E_1>ST/1/2025</E_1><E_2>2025-03-01</E_2><E_3>2025-03-01</E_3><E_4>2025-03-01</E_4><E_28>2025-03-01</E_28><E_32>2</E_32></ST_KR></JPK>
		""";

	/// <summary>
	/// Matching on local-name() ignores the default namespace the files carry; the first match in
	/// document order is returned, and null when no element has that name.
	/// </summary>
	private static string Tekst(XmlDocument xml, string element) => xml.SelectSingleNode("//*[local-name()='" + element + "']")?.InnerText;

	/// <summary>
	/// Row codes as the first test pairs them with browsers: Modul names the module and TypDok
	/// holds the first letter of the document kind.
	/// </summary>
	private static void Dodaj(string modul, string typDok, string typ, string zawartosc)
	{
		// JK, Wersja, Cel and Okres are fixed, and Plik repeats the type; IDs come from the table
		// in insert order.
		var cmd = new SqlCommand("INSERT INTO tblDeklaracje (Modul, JK, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc) VALUES (@Modul, 1, @TypDok, @Typ, 1, 1, '2026-01-01', @Typ, @Zawartosc)", CommonInfo.Conn);
		cmd.Parameters.AddWithValue("@Modul", modul);
		cmd.Parameters.AddWithValue("@TypDok", typDok);
		cmd.Parameters.AddWithValue("@Typ", typ);
		cmd.Parameters.AddWithValue("@Zawartosc", zawartosc);
		cmd.ExecuteNonQuery();
	}

	[Fact]
	public void Each_menu_item_lists_only_its_module_document_kind_and_JPK_type()
	{
		// Seven rows, one for each browser; the expected IDs 1 to 7 follow the insert order, so
		// the table must start empty for this test.
		Dodaj("RENRONEX-OBROT", "J", "JPK_MAG", "<JPK/>");
		Dodaj("RENRONEX-OBROT", "J", "JPK_FA", "<JPK/>");
		Dodaj("RENRONEX-FK", "J", "JPK_FA", "<JPK/>");
		Dodaj("RENRONEX-FK", "J", "JPK_VAT", "<JPK/>");
		Dodaj("RENRONEX-FK", "J", "JPK_V7K", "<JPK/>");
		Dodaj("RENRONEX-FK", "D", "VAT-7", "<Deklaracja/>");
		Dodaj("RENRONEX-OBROT", "K", "FA", "<Faktura/>");

		// Each call goes through Otworz, so a browser already open is reloaded and reused rather
		// than created again.
		string Lista(P88Modules mod, P88TypDok typD, P88TypJPK typJPK) =>
			string.Join(",", Wiersze(Otworz(mod, typD, typJPK)).Rows.Cast<DataRow>().Select(r => r["ID"]));

		// Module, document letter and type must all match: the FK row of JPK_FA (ID 3) is missing
		// from the OBROT JPK_FA list.
		Assert.Equal("1", Lista(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG));
		Assert.Equal("2", Lista(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA));
		Assert.Equal("3", Lista(P88Modules.FK, P88TypDok.JPK, P88TypJPK.FA));
		Assert.Equal("4", Lista(P88Modules.FK, P88TypDok.JPK, P88TypJPK.VAT));
		// The V7 browser lists the row stored with type JPK_V7K.
		Assert.Equal("5", Lista(P88Modules.FK, P88TypDok.JPK, P88TypJPK.V7));
		Assert.Equal("6", Lista(P88Modules.FK, P88TypDok.DEKLARACJA, P88TypJPK.NONE));
		Assert.Equal("7", Lista(P88Modules.OBROT, P88TypDok.KSeF, P88TypJPK.NONE));
		// The OBROT V7 list is empty because the only V7 row belongs to FK.
		Assert.Equal("", Lista(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.V7));
		// A new V7 is computed from the FK register and kept under FK: only the FK list offers it.
		Assert.Equal(new[] { true, false, false }, new[] { P88Modules.FK, P88Modules.OBROT, P88Modules.CZYNSZE }
			.Select(m => Pole<ToolStripItem>(Otworz(m, P88TypDok.JPK, P88TypJPK.V7), "btnNowy").Visible));

		// Every JPK, e-Deklaracje and KSeF menu item of F_Main.MenuModuly.cs opens its own browser.
		var menu = new (P88Modules, P88TypDok, P88TypJPK)[]
		{
			(P88Modules.OBROT, P88TypDok.KSeF, P88TypJPK.NONE), (P88Modules.CZYNSZE, P88TypDok.KSeF, P88TypJPK.NONE), (P88Modules.FK, P88TypDok.KSeF, P88TypJPK.NONE),
			(P88Modules.FK, P88TypDok.JPK, P88TypJPK.FA), (P88Modules.FK, P88TypDok.JPK, P88TypJPK.KR), (P88Modules.FK, P88TypDok.JPK, P88TypJPK.WB),
			(P88Modules.FK, P88TypDok.JPK, P88TypJPK.VAT), (P88Modules.FK, P88TypDok.JPK, P88TypJPK.V7), (P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG),
			(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.VAT), (P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.V7), (P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA),
			(P88Modules.CZYNSZE, P88TypDok.JPK, P88TypJPK.V7), (P88Modules.STW, P88TypDok.JPK, P88TypJPK.ST), (P88Modules.FK, P88TypDok.DEKLARACJA, P88TypJPK.NONE),
			(P88Modules.KAPLA, P88TypDok.DEKLARACJA, P88TypJPK.NONE),
		};
		// Distinct compares form references, so 16 different windows prove that no two menu
		// entries share a name key.
		Assert.Equal(menu.Length, menu.Select(m => Otworz(m.Item1, m.Item2, m.Item3)).Distinct().Count());

		// A second click finds the open browser by its name and reloads it.
		var mag = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
		// This name is the key that Otworz looks up on a second call.
		Assert.Equal("F_PrzegladanieEksportu_OBROT_J_MAG", mag.Name);
		// Inserted after the window is open, so it shows only if the reuse path reloads.
		Dodaj("RENRONEX-OBROT", "J", "JPK_MAG", "<JPK/>");
		Assert.Same(mag, Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG));
		// The reused window now holds the first MAG row and the new one.
		Assert.Equal(2, Wiersze(mag).Rows.Count);
	}

	// The filter with "nie jest puste" on the file, the date and the reference number keeps only the file that has all
	// three: an empty (not null) reference does not count, and the date's clause after a text one reads as its own.
	[Fact]
	public void Filter_not_empty_keeps_the_files_with_a_file_name_a_date_and_a_reference()
	{
		// Three MAG rows with IDs 1 to 3, each with a non-empty Plik.
		for (int i = 0; i < 3; i++)
			Dodaj("RENRONEX-OBROT", "J", "JPK_MAG", "<JPK/>");
		// RefID: row 1 'R1', row 2 empty, row 3 'R3'; the CASE for DataW has no ELSE, so row 3
		// gets NULL. Only row 1 has both a non-empty reference and a date.
		new SqlCommand("UPDATE tblDeklaracje SET RefID = CASE ID WHEN 1 THEN 'R1' WHEN 2 THEN '' ELSE 'R3' END, DataW = CASE WHEN ID < 3 THEN '2026-02-01' END", CommonInfo.Conn).ExecuteNonQuery();
		var browser = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
		Polecenie(() => Klik(browser, "btnFilter"), f =>
		{
			// The filter grid's rows 2, 3 and 4 hold the three columns, as the inline note names
			// them.
			foreach (var wiersz in new[] { 2, 3, 4 }) // Plik, Data wytworzenia, Nr referencyjny
			{
				// The condition is written into column 1 and the dialog's UstawWyswietlanie is
				// also run with the same text and row, so setting the cell alone is not relied on.
				Pole<DataGridView>(f, "dgMain")[1, wiersz].Value = "nie jest puste";
				Ui.Click(f, "UstawWyswietlanie", "nie jest puste", wiersz);
			}
			Ui.Click(f, "btnSearch_Click");
		});
		// The filtered BindingSource view keeps only row 1.
		Assert.Equal(new object[] { 1 }, Pole<BindingSource>(browser, "bs").Cast<DataRowView>().Select(r => r["ID"]));
	}

	[Fact]
	public void Read_only_right_lists_the_files_without_the_commands_that_change_them()
	{
		// A user login with only the lowercase "j" right, which this test treats as read-only JPK
		// access.
		CommonInfo.LoginType = TypesOfLogin.User;
		CommonInfo.AppsRights = "j";
		// CommonInfo is static and shared by later tests, so the finally block restores the admin
		// login and empty rights even when an assert fails.
		try
		{
			var browser = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
			Assert.False(Pole<ToolStripItem>(browser, "btnNowy").Visible);
			Assert.False(Pole<ToolStripItem>(browser, "btnWczytajXML").Visible);
			Assert.True(Pole<ToolStripItem>(browser, "btnWaliduj").Visible);
			// Without a "D" right the declaration browser is not opened at all.
			Assert.Null(Otworz(P88Modules.FK, P88TypDok.DEKLARACJA, P88TypJPK.NONE));
		}
		finally
		{
			(CommonInfo.LoginType, CommonInfo.AppsRights) = (TypesOfLogin.Admin, string.Empty);
		}
	}

	[Fact]
	public void New_JPK_MAG_of_the_seeded_warehouse_documents_carries_their_totals()
	{
		var browser = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
		var xml = NowyJPK(browser);

		// The generated file becomes the browser's single row, with its period written as "from -
		// to".
		Assert.Equal(1, Wiersze(browser).Rows.Count);
		Assert.Equal("JPK_MAG", Wiersze(browser).Rows[0]["Typ"]);
		Assert.Equal("2026-01-01 - 2026-01-31", Wiersze(browser).Rows[0]["Okres"]);
		// Totals come from the seeded warehouse documents; no MM element is written, so Tekst
		// returns null for it.
		Assert.Equal("1", Tekst(xml, "LiczbaPZ"));
		Assert.Equal("138.33", Tekst(xml, "SumaPZ"));
		Assert.Equal("25.00", Tekst(xml, "SumaWZ"));
		Assert.Equal("3.33", Tekst(xml, "SumaRW"));
		Assert.Null(Tekst(xml, "MM"));

		// The information window shows the same totals.
		string sumaPZ = null;
		// The information window opens modally; its label is read in the callback and the window
		// closed.
		Polecenie(() => Klik(browser, "btnInfo"), f =>
		{
			sumaPZ = Pole<Label>(f, "lblSumaWierszyPZ_Wartosc").Text;
			f.Close();
		});
		// The label is formatted N2 in the current culture, so the expected text is built the same
		// way instead of as a literal.
		Assert.Equal(138.33m.ToString("N2"), sumaPZ);
		Assert.Empty(komunikaty);
	}

	[Fact]
	public void New_JPK_MAG_gives_the_invoice_date_of_a_receipt_and_of_an_issue_that_have_one()
	{
		// Each header's invoice number and date are read from the first matching element in the
		// file.
		var xml = NowyJPK(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG));

		// PZ/1/2026 carries its supplier's invoice of 4 January, WZ/1/2026 the sales invoice FV/1/2026 of 10 January.
		Assert.Equal(("D/100/2026", "2026-01-04"), (Tekst(xml, "NumerFaPZ"), Tekst(xml, "DataFaPZ")));
		Assert.Equal(("FV/1/2026", "2026-01-10"), (Tekst(xml, "NumerFaWZ"), Tekst(xml, "DataFaWZ")));
	}

	[Fact]
	public void New_JPK_MAG_takes_an_internal_issue_and_an_issue_without_a_client()
	{
		// One RW and one WZ added without a recipient; each count rises to 2, so the seed already
		// has one of each.
		CommonInfo.ExecuteNonQuerySQL(@"INSERT INTO tblDokMag (Nr_Mag, KodDok, DataWystawienia, NrDokum, IDOdbiorcy)
			VALUES (1, 3, '20260120', 'RW/2/2026', NULL), (1, 2, '20260121', 'WZ/2/2026', NULL)");
		var xml = NowyJPK(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG));

		Assert.Equal(("2", "2"), (Tekst(xml, "LiczbaRW"), Tekst(xml, "LiczbaWZ")));
		// Picks the RWWartosc whose NumerRW is the added document: it has no DokadRW, while Tekst
		// still finds the seeded RW's recipient first.
		var rw = xml.SelectSingleNode("//*[local-name()='RWWartosc'][*[local-name()='NumerRW']='RW/2/2026']");
		Assert.Null(rw.SelectSingleNode("*[local-name()='DokadRW']"));
		Assert.Equal("Odbiorca Sp. z o.o.", Tekst(xml, "DokadRW"));
	}

	[Fact]
	public void New_JPK_FA_lists_the_invoices_of_the_period_with_their_lines_gross_totals_and_the_units_office()
	{
		var browser = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA);
		var xml = NowyJPK(browser);

		// WartoscFaktur is the gross sum of the invoices and WartoscWierszyFaktur the sum of their
		// lines, so the two differ.
		Assert.Equal("1471", Tekst(xml, "KodUrzedu"));
		Assert.Equal("2", Tekst(xml, "LiczbaFaktur"));
		Assert.Equal("336.90", Tekst(xml, "WartoscFaktur"));
		Assert.Equal("3", Tekst(xml, "LiczbaWierszyFaktur"));
		Assert.Equal("280.00", Tekst(xml, "WartoscWierszyFaktur"));
		// Lines come in invoice order: two for FV/1/2026, then one for FV/2/2026.
		Assert.Equal(new[] { "FV/1/2026 Towar A", "FV/1/2026 Towar B", "FV/2/2026 Usługa C" }, xml.SelectNodes("//*[local-name()='FakturaWiersz']").Cast<XmlNode>()
			.Select(w => w.SelectSingleNode("*[local-name()='P_2B']").InnerText + " " + w.SelectSingleNode("*[local-name()='P_7']").InnerText));
		var fv1 = xml.SelectSingleNode("//*[local-name()='Faktura'][*[local-name()='P_2A']='FV/1/2026']");
		Assert.Equal("Marszałkowska 10/5, Warszawa", fv1.SelectSingleNode("*[local-name()='P_3D']").InnerText);
		Assert.Equal("200.00", fv1.SelectSingleNode("*[local-name()='P_13_1']").InnerText);
		Assert.Equal("46.00", fv1.SelectSingleNode("*[local-name()='P_14_1']").InnerText);
		Assert.Equal("4.00", fv1.SelectSingleNode("*[local-name()='P_14_2']").InnerText);
		Assert.Equal("300.00", fv1.SelectSingleNode("*[local-name()='P_15']").InnerText);

		string suma = null, podmiot = null;
		Polecenie(() => Klik(browser, "btnInfo"), f =>
		{
			(suma, podmiot) = (Pole<Label>(f, "lblSumaFaktur_Wartosc").Text, Pole<Label>(f, "lblPodmiotInfo").Text);
			f.Close();
		});
		// The information window shows the total formatted N2 and the unit's full name.
		Assert.Equal((336.9m.ToString("N2"), "Przykładowa Spółka z ograniczoną odpowiedzialnością"), (suma, podmiot));
		Assert.Empty(komunikaty);

		// The month's JPK_MAG, a file of another form of the same unit and period, is stored beside it.
		NowyJPK(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG));
		// A MAG file for the same unit and period is kept beside it: the FA list still has one
		// row.
		Assert.Equal(1, Wiersze(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA)).Rows.Count);
	}

	[Fact]
	public void New_JPK_FA_and_JPK_MAG_give_the_warehouse_NIP_as_digits_when_stored_with_dashes_and_spaces()
	{
		// Dashes and a space in the stored NIP; both generators must write the 10 digits only, FA
		// in NIP and P_4B.
		CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET NIP='525-987 65-42'");
		var fa = NowyJPK(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA));
		Assert.Equal(("5259876542", "5259876542"), (Tekst(fa, "NIP"), Tekst(fa, "P_4B")));
		Assert.Equal("5259876542", Tekst(NowyJPK(Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG)), "NIP"));
	}

	[Fact]
	public void Generating_for_a_period_without_documents_leaves_the_window_ready_for_another_period()
	{
		// Each type opens its own browser, and a period with no documents is generated in each.
		foreach (var typ in new[] { P88TypJPK.FA, P88TypJPK.MAG })
		{
			bool gotowy = false;
			Polecenie(() => Klik(Otworz(P88Modules.OBROT, P88TypDok.JPK, typ), "btnNowy"), f =>
			{
				if (f is not F_JPK_OBROT) { f.Close(); return; }
				Okres(f, new DateTime(2025, 6, 1), new DateTime(2025, 6, 30));
				Pole<Button>(f, "btnGeneruj").PerformClick();
				// Enabled is read after Generuj returns, so the button must be enabled again after
				// the warning.
				gotowy = Pole<Button>(f, "btnGeneruj").Enabled;
				f.Close();
			});
			Assert.True(gotowy, typ.ToString());
		}
		Assert.All(komunikaty, k => Assert.StartsWith("W wybranym okresie nie było żadnych dokumentów", k));
		// Exactly one warning for each type.
		Assert.Equal(2, komunikaty.Count);
	}

	[Fact]
	public void Generating_for_a_warehouse_with_a_bad_country_code_or_without_its_row_leaves_the_window_ready_again()
	{
		// Every warehouse row gets country code XX.
		CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET IDKraju='XX'");
		// Four runs: FA and MAG with the bad code, then FA and MAG with the warehouse renumbered
		// away during generation.
		foreach (var (typ, usun) in new[] { (P88TypJPK.FA, false), (P88TypJPK.MAG, false), (P88TypJPK.FA, true), (P88TypJPK.MAG, true) })
		{
			bool gotowy = false;
			Polecenie(() => Klik(Otworz(P88Modules.OBROT, P88TypDok.JPK, typ), "btnNowy"), f =>
			{
				if (f is not F_JPK_OBROT) { f.Close(); return; }
				Okres(f, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
				// The warehouse was listed when the window opened and is gone when Generuj is pressed.
				if (usun) CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET Nr_Mag=99");
				Pole<Button>(f, "btnGeneruj").PerformClick();
				// Restored before the next run, so the next window lists warehouse 1 again.
				if (usun) CommonInfo.ExecuteNonQuerySQL("UPDATE tslMagazyn SET Nr_Mag=1");
				gotowy = Pole<Button>(f, "btnGeneruj").Enabled;
				f.Close();
			});
			Assert.True(gotowy, typ + (usun ? " bez magazynu" : " XX"));
		}
		// The messages follow the order of the runs.
		Assert.Equal(new[] { "Błędny kod kraju XX w magazynie", "Błędny kod kraju XX w magazynie",
			"Wystąpił problem z otwarciem danych z tabeli tslMagazyn", "Wystąpił problem z otwarciem danych z tabeli tslMagazyn" }, komunikaty);
	}

	[Fact]
	public void XML_file_read_in_is_stored_when_of_the_browsers_type_and_refused_otherwise()
	{
		var fa = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.FA);
		// A generated FA file saved to disk; the rows are deleted afterwards, so the read-in row
		// is the only one.
		var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(plik, NowyJPK(fa).OuterXml);
		CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblDeklaracje");

		var mag = Otworz(P88Modules.OBROT, P88TypDok.JPK, P88TypJPK.MAG);
		// The MAG browser refuses the file, naming the expected and the found form code, and
		// stores nothing.
		Polecenie(() => mag.WczytajXML(plik));
		Assert.Equal("Błędny kod formularza, oczekiwany JPK_MAG, znaleziony JPK_FA", Assert.Single(komunikaty));
		Assert.Equal(0, Wiersze(mag).Rows.Count);

		// Not wrapped in Polecenie because no window is expected; a message box here would block
		// the test.
		fa.WczytajXML(plik);
		var r = Assert.Single(Wiersze(fa).Rows.Cast<DataRow>());
		Assert.Equal("JPK_FA", r["Typ"]);
		// Plik holds the file name without its folder.
		Assert.Equal(Path.GetFileName(plik), r["Plik"]);
		Assert.Equal("2026-01-01 - 2026-01-31", r["Okres"]);
		// The content is stored as read from the file.
		Assert.Equal(File.ReadAllText(plik), CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + fa.CurrID));

		// Replacing the row's file keeps the row and clears what the sending wrote.
		CommonInfo.ExecuteNonQuerySQL("UPDATE tblDeklaracje SET Status=200, RefID='REF'");
		// ChangeExtension turns "name.xml" into "name.2.xml".
		var nowy = Path.ChangeExtension(plik, ".2.xml");
		File.WriteAllText(nowy, File.ReadAllText(plik).Replace("Odbiorca Sp. z o.o.", "Odbiorca S.A."));
		komunikaty.Clear();
		// PodmienXML asks for confirmation, which the timer answers Yes.
		Polecenie(() => fa.PodmienXML(nowy));
		Assert.StartsWith("Czy zastąpić plik", Assert.Single(komunikaty));
		r = Assert.Single(Wiersze(fa).Rows.Cast<DataRow>());
		Assert.Equal(Path.GetFileName(nowy), r["Plik"]);
		// Status and RefID written by sending become NULL, while the row itself stays.
		Assert.Equal(DBNull.Value, r["Status"]);
		Assert.Equal(DBNull.Value, r["RefID"]);
		Assert.Contains("Odbiorca S.A.", (string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + fa.CurrID));
	}

	[Fact]
	public void V7_file_read_in_is_kept_as_V7M_of_its_version_shown_and_printed_as_a_declaration()
	{
		// Year and month give the file's period; PodatekNalezny is read back in the information
		// and print windows.
		var v7 = new JPK_V7M_3.JPK_V7M
		{
			Naglowek = new JPK_V7M_3.TNaglowek { KodUrzedu = "1471", Rok = 2026, Miesiac = 2, CelZlozenia = new JPK_V7M_3.TCelZlozenia { Value = 1 } },
			Ewidencja = new JPK_V7M_3.TEwidencja { SprzedazCtrl = new JPK_V7M_3.TSprzedazCtrl { LiczbaWierszySprzedazy = 2, PodatekNalezny = 276.5m } },
		};
		var plik = Plik(v7);

		// A V7 file carries the form code JPK_VAT: the JPK_VAT browser refuses it by its system code.
		Polecenie(() => Otworz(P88Modules.FK, P88TypDok.JPK, P88TypJPK.VAT).WczytajXML(plik));
		// The message quotes the system code "JPK_V7M (3)".
		Assert.Equal("Błędny kod formularza, oczekiwany JPK_VAT, znaleziony JPK_V7M (3)", Assert.Single(komunikaty));
		komunikaty.Clear();

		var browser = Otworz(P88Modules.FK, P88TypDok.JPK, P88TypJPK.V7);
		browser.WczytajXML(plik);
		var r = Assert.Single(Wiersze(browser).Rows.Cast<DataRow>());
		// Month 2 of a year that is not a leap year gives a period ending on day 28; Wersja is
		// read as 23.
		Assert.Equal(("JPK_V7M", 23, "2026-02-01 - 2026-02-28"), ((string)r["Typ"], Convert.ToInt32(r["Wersja"]), (string)r["Okres"]));

		string podatek = null;
		Polecenie(() => Klik(browser, "btnInfo"), f =>
		{
			podatek = Pole<Label>(f, "lblPodatekNalezny_Wartosc").Text;
			f.Close();
		});
		Assert.Equal(276.5m.ToString("N2"), podatek);
		Assert.Empty(Waliduj(browser));
		Assert.Equal("Plik został sprawdzony i wydaje się prawidłowy", Assert.Single(komunikaty));
		komunikaty.Clear();

		// The print window opens as a non-modal MDI child, so no Polecenie is needed, and it is
		// found among main's children.
		Klik(browser, "btnDrukuj");
		var druk = main.MdiChildren.OfType<FRPrintingForm.F_PrintFR>().Single();
		Assert.Equal((typeof(List<JPK_V7M_3.JPK_V7M>), "JPK_V7M"), (druk.ObjectType, druk.ReportFileName));
		Assert.Equal(276.5m, ((List<JPK_V7M_3.JPK_V7M>)druk.ObjectToPrint)[0].Ewidencja.SprzedazCtrl.PodatekNalezny);
		druk.Close();

		// The UPO prints once the row has one.
		Polecenie(() => Klik(browser, "btnDrukujUPO"));
		Assert.Equal("Pozycja nie ma jeszcze UPO", Assert.Single(komunikaty));
		// The UPDATE has no WHERE clause, so every row, including the current one, gets this UPO.
		CommonInfo.ExecuteNonQuerySQL("UPDATE tblDeklaracje SET ZawartoscUPO='<Potwierdzenie/>'");
		Klik(browser, "btnDrukujUPO");
		Assert.Equal("<Potwierdzenie/>", main.MdiChildren.OfType<FRPrintingForm.F_PrintFR>().Single().CurrXMLstring);
	}

	[Fact]
	public void JPK_ST_KR_file_is_read_in_printed_and_deleted_in_the_STW_mode()
	{
		// Read in with no message box, stored as JPK_ST with the previous year's period from
		// RokDataOd and RokDataDo.
		var plik = Plik(JpkSt);
		var browser = Otworz(P88Modules.STW, P88TypDok.JPK, P88TypJPK.ST);

		Polecenie(() => browser.WczytajXML(plik));
		Assert.Empty(komunikaty);
		var r = Assert.Single(Wiersze(browser).Rows.Cast<DataRow>());
		Assert.Equal(("JPK_ST", "2025-01-01 - 2025-12-31"), ((string)r["Typ"], (string)r["Okres"]));

		Klik(browser, "btnDrukuj");
		var druk = main.MdiChildren.OfType<FRPrintingForm.F_PrintFR>().Single();
		// The report file is JPK_ST1 and the printed object carries the file's first ST_KR record.
		Assert.Equal(("JPK_ST1", "ST/1/2025"), (druk.ReportFileName, ((List<JPK_ST.JPK_ST1>)druk.ObjectToPrint)[0].ST_KRList[0].E_1));
		druk.Close();

		// The delete confirmation is answered Yes by the timer, and the row disappears from the
		// list.
		Polecenie(() => Klik(browser, "btnDelete"));
		Assert.Equal(0, Wiersze(browser).Rows.Count);
	}

	[Fact]
	public void Validation_passes_the_generated_files_and_the_forms_layout_and_reports_broken_ones()
	{
		F_PrzegladanieEksportu browser = null;
		XmlDocument xml = null;
		// The loop leaves the MAG browser and its file in browser and xml, which the broken-date
		// case below uses.
		foreach (var typ in new[] { P88TypJPK.FA, P88TypJPK.MAG })
		{
			browser = Otworz(P88Modules.OBROT, P88TypDok.JPK, typ);
			xml = NowyJPK(browser);
			Assert.Empty(Waliduj(browser));
			Assert.Equal("Plik został sprawdzony i wydaje się prawidłowy", Assert.Single(komunikaty));
			komunikaty.Clear();
		}

		// Files in the forms' layout, read in, each in its browser.
		var vat7 = Otworz(P88Modules.FK, P88TypDok.DEKLARACJA, P88TypJPK.NONE);
		var vat = Otworz(P88Modules.FK, P88TypDok.JPK, P88TypJPK.VAT);
		// Three hand-written files, each read into its own browser; every one must validate
		// without an error line.
		foreach (var (tekst, przegladarka) in new[] { (Vat7, vat7), (JpkVat, vat), (JpkSt, Otworz(P88Modules.STW, P88TypDok.JPK, P88TypJPK.ST)) })
		{
			Polecenie(() => przegladarka.WczytajXML(Plik(tekst)));
			Assert.Empty(Waliduj(przegladarka));
			Assert.Equal("Plik został sprawdzony i wydaje się prawidłowy", Assert.Single(komunikaty));
			komunikaty.Clear();
		}

		// A date that is no date, a required element left out and KodFormularza last (as the JPK_VAT_3 model
		// writes it) break a file.
		xml.SelectSingleNode("//*[local-name()='DataPZ']").InnerText = "2026-13-45";
		var naglowek = new XmlDocument();
		naglowek.LoadXml(JpkVat);
		// AppendChild moves an element that is already in the document, so KodFormularza goes from
		// first to last child of Naglowek.
		naglowek.DocumentElement.FirstChild.AppendChild(naglowek.DocumentElement.FirstChild.FirstChild);
		// Each broken content is written straight into the row the browser points at, without
		// reading it in again.
		foreach (var (przegladarka, zawartosc, element) in new[] { (browser, xml.OuterXml, "DataPZ"), (vat7, Vat7.Replace("<Pouczenia>1</Pouczenia>", ""), "Pouczenia"), (vat, naglowek.OuterXml, "KodFormularza") })
		{
			var cmd = new SqlCommand("UPDATE tblDeklaracje SET Zawartosc=@Z WHERE ID=@ID", CommonInfo.Conn);
			cmd.Parameters.AddWithValue("@Z", zawartosc);
			cmd.Parameters.AddWithValue("@ID", przegladarka.CurrID);
			cmd.ExecuteNonQuery();

			var bledy = Waliduj(przegladarka);
			// A line error naming the element plus the summary line are expected, and no message
			// box, since a failure shows only in the log.
			Assert.Contains(bledy, b => b.StartsWith("Błąd w linii") && b.Contains(element));
			Assert.Contains("Dokument XML nie przeszedł weryfikacji", bledy);
			Assert.Empty(komunikaty);
		}
	}
}
