using System.Reflection;
using lanroVio;

namespace GARRILIA.Tests;

/// <summary>The start through F_Main as Program.Main runs it, its rules, and its menu, on a new database of the stand-in.</summary>
[Collection("database")]
public class MainWindowTests
{
	static readonly Action<Form> Splash = Ui.Do<F_SplashScreen>(f => { });	// closes itself after its fade timers

	static Action<Form> Login(string login, string password = "admin") => Ui.Do<F_Login>(f =>
	{
		f.tbLogin.Text = login;
		f.tbPassword.Text = password;
		Ui.Click(f, "btnOK_Click");
		if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;	// refused: cancelling the login ends the program
	});

	static string Text(Form f) => Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));

	static Action<Form> Says(string text, DialogResult r = DialogResult.OK) => f =>
	{
		var said = Text(f);
		f.DialogResult = r;
		Assert.Contains(text, said);
	};

	// Runs the program's loop on a new F_Main as Main does, the start answered by start; inMain runs once the login is through,
	// then the window is closed (exit question: Yes) unless inMain ended the program.
	static F_Main Run(Action<F_Main> inMain, params Action<Form>[] start)
	{
		Telemetry.Initialize();	// as Main does (once a process)
		new FormSettingStore("F_Main").SetSettingValue("CurrentVersion", "1.0.0");	// the seeded version's changes seen: they open at a first start
		Exception error = null;
		var ui = new Ui(start);
		var main = new F_Main(new string[0]);
		EventHandler idle = null;
		idle = (s, e) =>
		{
			if (!Ui.Field<bool>(main, "_loggedIn")) return;
			Application.Idle -= idle;
			try
			{
				ui.Dispose();
				ui = null;
				inMain?.Invoke(main);
				if (main.Visible)
					using (new Ui(Exit)) main.Close();
			}
			catch (Exception ex) { error = ex; Application.ExitThread(); }
		};
		Application.Idle += idle;
		Application.Run(main);
		Application.Idle -= idle;
		main.Dispose();	// with its licence timer: the loop ends with the process in Main, not here
		Ui.Field<System.Windows.Forms.Timer>(main, "timerLic").Stop();	// timerLic_Tick starts it again after ending the loop
		ui?.Dispose();
		if (error != null) throw new Exception("in the main window", error);
		return main;
	}

	static readonly Action<Form> Exit = Says("Czy na pewno chcesz zakończyć pracę?", DialogResult.Yes);

	[Fact]
	public void Start_shows_the_splash_logs_in_and_opens_the_main_window_with_the_company()
	{
		TestDatabase.Create();
		string user = null, lic = null; bool menu = false;
		Run(m =>
		{
			menu = Ui.Field<MenuStrip>(m, "mnuMain").Enabled;
			user = Ui.Field<ToolStripItem>(m, "lblLoggedUser").Text;
			lic = Ui.Field<ToolStripItem>(m, "lblLicencja").Text;
		}, Splash, Login("admin"));
		Assert.True(menu);
		Assert.StartsWith("Witaj, ADMINISTRATOR", user);
		Assert.StartsWith("Licencja nr:", lic);
		Assert.Equal(Convert.ToString(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 Nazwa FROM fksJednKalk ORDER BY JK")), CommonInfo.CompanyName);
		Assert.NotEmpty(CommonInfo.CompanyName);
	}

	// A returning user (the changes of the database's version seen) with no date of a last check: the start reads
	// update.ini from the update server and offers the changes of the newer version it names.
	[Fact]
	public void Start_of_a_returning_user_offers_the_changes_of_a_newer_version_on_the_update_server()
	{
		TestDatabase.Create();
		var ini = Path.GetTempFileName();
		File.WriteAllText(ini, "[DBInfo]\r\nDBVersion=1.0.1\r\nCreate date=13-12-2026\r\n");
		var settings = Properties.Settings.Default;
		var url = settings["UpdateIniUrl"];
		Microsoft.Win32.Registry.CurrentUser.OpenSubKey(new FormSettingStore("F_Main").RegistryPath + "\\F_Main", true).DeleteValue("CheckVersionDate", false);	// none stored
		try
		{
			Run(m =>
			{
				settings["UpdateIniUrl"] = new Uri(ini).AbsoluteUri;
				using (new Ui(Says("Jest nowsza wersja numer 1.0.1 z dnia 13-12-2026", DialogResult.No)))
					Ui.Click(m, "ZmianyInfo", false, false);	// the check of the start (F_Main_Shown), its question answered here
			}, Splash, Login("admin"));
		}
		finally { settings["UpdateIniUrl"] = url; File.Delete(ini); }
	}

	[Fact]
	public void Wrong_password_stays_at_the_login()
	{
		TestDatabase.Create();
		var main = Run(null, Splash, Login("admin", "zle"), Says("Nieprawidłowy login lub hasło"));
		Assert.False(Ui.Field<bool>(main, "_loggedIn"));
	}

	// A new database gets its demo licence at the first (admin) start; a second start logs in as jan, a user.
	static void UserLogin(string sql, params Action<Form>[] refusal)
	{
		var cs = TestDatabase.Create();
		Run(null, Splash, Login("admin"));
		CommonInfo.ConnectionString = cs;
		Assert.True(CommonInfo.OpenConnection(false));
		var checksum = (byte)typeof(F_Login).GetMethod("ComputeChecksum", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "janU7c87541fd3f3ef5016e12d411900c87a6046a8e8" });
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysUzytkownicy (Login, Nazwa, pwd, typ, checksum, aktywny, DniTygodnia) VALUES ('jan', 'Jan', '7c87541fd3f3ef5016e12d411900c87a6046a8e8', 'U', " + checksum + ", 1, 254)");
		if (sql != null) CommonInfo.ExecuteNonQuerySQL(sql);
		var main = Run(null, new[] { Splash, Login("jan") }.Concat(refusal).ToArray());
		Assert.False(Ui.Field<bool>(main, "_loggedIn"));
	}

	[Fact]
	public void User_without_module_access_is_refused() =>
		UserLogin(null, Says("nie ma dostępu do tego modułu"));

	[Fact]
	public void Database_of_another_version_stops_a_user_login() =>
		UserLogin("UPDATE toolSysLicencja SET NumerWersji = '0.0.1'", Says("Niezgodność wersji"));

	static void Menu(F_Main m, string item) => Ui.Field<ToolStripMenuItem>(m, item).PerformClick();

	// Zarządzanie dostępem: the administrator adds jan, gives him access ("Dostępne wszystkie") and the JPK right (the first
	// row, "pliki JPK": Brak → Pełny); jan logs in with his password, his JPK menu opens its browser, e-Deklaracje nothing.
	[Fact]
	public void User_given_access_and_rights_in_the_editor_logs_in_and_sees_the_menus_of_its_rights()
	{
		TestDatabase.Create();
		Run(m =>
		{
			Menu(m, "mnuAdministracja_ZarzadzanieDostepem");
			using (new Ui(Ui.Do<TorsaTec.F_Uzytkownicy_Add>(a =>
			{
				Ui.Field<TextBox>(a, "tbLogin").Text = "jan";
				Ui.Field<TextBox>(a, "tbNazwa").Text = "Jan Kowalski";
				Ui.Field<TextBox>(a, "tbPwd").Text = "tajne";
				Ui.Click(a, "btnSave_Click");
				Ui.Click(a, "mnuListaDostepow_AddAll_Click");
				Ui.Field<TabControl>(a, "tabCtrl").SelectedTab = Ui.Field<TabPage>(a, "tabPg3");
				Ui.Click(a, "dgAppRoles_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Ui.Click(a, "btnExit_Click");
			})))
				CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>().AddEdit(true);
			CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>().Close();
		}, Splash, Login("admin"));
		var opened = new List<string>();
		Run(m =>
		{
			Menu(m, "mnuJPK_SYRORIX_V7");
			Menu(m, "mnuDeklaracje_SYRORIX");
			opened.AddRange(m.MdiChildren.Select(f => f.GetType().Name));
			foreach (var f in m.MdiChildren) f.Close();
		}, Splash, Login("jan", "tajne"));
		Assert.Equal(new[] { "F_PrzegladanieEksportu" }, opened);
	}

	[Fact]
	public void Removed_seat_makes_the_licence_timer_end_the_program()
	{
		TestDatabase.Create();
		var main = Run(m =>
		{
			CommonInfo.ExecuteNonQuerySQL("DELETE FROM toolSysLicencjaWyk");
			using (new Ui(Says("Wystąpiło naruszenie licencji")))
				Ui.Click(m, "timerLic_Tick");
		}, Splash, Login("admin"));
		Assert.False(main.Visible);	// the program ended, without the exit question
	}

	static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items) =>
		items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Count > 0 ? Items(i.DropDownItems) : new[] { i });

	[Fact]
	public void Every_menu_item_opens_its_screen()
	{
		TestDatabase.Create();
		var results = new List<string>();
		Run(m =>
		{
			var shown = new List<string>();
			var answered = new HashSet<Form>();
			EventHandler cancel = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Modal && f.Visible && answered.Add(f))
					{
						shown.Add(f.GetType().Name + (f.GetType().Name == "MessageBoxForm" ? " " + Text(f) : ""));
						if (f.CancelButton is Button b) b.PerformClick(); else f.DialogResult = DialogResult.Cancel;
					}
			};
			Application.Idle += cancel;
			try
			{
				// Zakończ closes the program and Zmiana połączenia logs in again (the start tests cover that path); the hidden
				// Magazyny and Okna (the MDI window list: its items are the open windows) have no Click handler.
				var skip = new[] { "mnuProgram_Exit", "mnuProgram_ChangeConnection", "mnuAdministracja_Magazyny", "mnuOkna" };
				foreach (var item in Items(Ui.Field<MenuStrip>(m, "mnuMain").Items).Where(i => !skip.Contains(i.Name) && !skip.Contains(i.OwnerItem?.Name)))
				{
					var before = Application.OpenForms.Cast<Form>().ToList();
					shown.Clear();
					item.PerformClick();
					Application.DoEvents();
					var children = Application.OpenForms.Cast<Form>().Except(before).ToList();
					results.Add(item.Name + ": " + string.Join(", ", children.Select(f => f.GetType().Name).Concat(shown)));
					foreach (var c in children) c.Close();
					Application.DoEvents();
				}
			}
			finally { Application.Idle -= cancel; }
		}, Splash, Login("admin"));
		// Each item opened a window (an MDI child, a dialog, or its message: the Pomoc zdalna programs are not installed;
		// the print-from-XML items ask for their extra licence) and none failed.
		Assert.Equal(40, results.Count);
		Assert.All(results, r => Assert.DoesNotMatch(": $|Exception", r));
		Assert.Contains("mnuPomoc_PomocZdalna: MessageBoxForm Brak pliku pomocy zdalnej", results);
		Assert.Contains("mnuSprawozdania_Finansowe: F_SprawozdaniaXML", results);
	}
}
