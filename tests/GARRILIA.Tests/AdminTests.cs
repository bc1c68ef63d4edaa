using lanroVio;
using TorsaTec;

namespace GARRILIA.Tests;

[Collection("database")]
public class AdminTests
{
	static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

	internal static string RepoPath(string rel)
	{
		var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
		return Path.Combine(d.FullName, rel);
	}

	[Fact]
	public void Kraje_add_toggle_EU_export_delete_reimport_and_download()
	{
		TestDatabase.Open();
		var f = Ui.OpenMdi(new F_Kraje());
		using (new Ui(Ui.Do<F_Kraje_Add>(a => { a.tbSymbol.Text = "XQ"; a.tbNazwa.Text = "Kraj testowy"; a.SaveIt(); })))
			Ui.Click(f, "btnAdd_Click");
		Assert.Equal("XQ", f.CurSymbol);
		Assert.Equal(false, Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));

		Ui.Field<DataGridView>(f, "dgMain").CurrentRow.Selected = true;
		using (new Ui(Ui.Reply(DialogResult.Yes)))
			Ui.Click(f, "cmsMenu_ZmienUE_Click");
		Assert.Equal(true, Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));

		string xml = Path.Combine(Path.GetTempPath(), "Kraje-" + Guid.NewGuid().ToString("N") + ".xml");
		using (new Ui(Ui.File(xml), Ui.Reply(DialogResult.OK)))
			Ui.Click(f, "btnXML_Click");
		Assert.Contains("<IDKraju>XQ</IDKraju>", File.ReadAllText(xml));

		using (new Ui(Ui.Reply(DialogResult.Yes)))
			Ui.Click(f, "btnDelete_Click");
		Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tslKraje WHERE IDKraju='XQ'"));

		using (new Ui(Ui.File(xml)))
			Ui.Click(f, "btnWczytXML_Click");
		Assert.Equal(true, Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));
		File.Delete(xml);

		// "Pobierz z internetu": the update server is the dictionary folder of stubs/DictServer.
		Environment.SetEnvironmentVariable("P88XMLSLOWNIKI_URL", new Uri(RepoPath("stubs/DictServer/XMLSlowniki")).AbsoluteUri);
		try
		{
			using (new Ui(Ui.Do<F_ListaPlikow>(l => Ui.Click(l, "btnSave_Click"))))
				Ui.Click(f, "btnPobierzZInt_Click");
		}
		finally
		{
			Environment.SetEnvironmentVariable("P88XMLSLOWNIKI_URL", null);
		}
		Assert.Equal("Chorwacja", Scalar("SELECT Nazwa FROM tslKraje WHERE IDKraju='HR'"));
		Assert.Equal("Polska", Scalar("SELECT Nazwa FROM tslKraje WHERE IDKraju='PL'"));
		f.Close();
	}

	/// <summary>F_Login's check on the test database (the one connection TestDatabase wrote to connStr.config).</summary>
	static string Login(string login, string password)
	{
		using var f = new F_Login();
		f.tbLogin.Text = login;
		f.tbPassword.Text = password;
		return f.CheckLogin() ?? "OK " + f.LoginType;
	}

	/// <summary>With the focus in the form's required field left empty, a click on Zapisz shows the field's error and
	/// stores nothing (the row count of the query stays); a click on Zakończ closes the form.</summary>
	static void ZapiszOdmawiaZakonczZamyka(Form f, string pole, string blad, string zapisz, string zakoncz, string wiersze)
	{
		var count = Scalar(wiersze);
		Ui.Field<Control>(f, pole).Focus();
		Ui.MouseClick(Ui.Field<Control>(f, zapisz));
		Assert.Equal(blad, Ui.Field<ErrorProvider>(f, "errorProv").GetError(Ui.Field<Control>(f, pole)));
		Assert.Equal(count, Scalar(wiersze));
		Ui.MouseClick(Ui.Field<Control>(f, zakoncz));
		bool zamknieta = f.IsDisposed || f.DialogResult == DialogResult.Cancel;
		if (!zamknieta) f.Close();
		Assert.True(zamknieta, "Zakończ left the form open");
	}

	/// <summary>Adds a user with the password "tajne" in the users editor, as the list's Dodaj opens it; first, on the form
	/// as it opened, the other changes.</summary>
	static void Dodaj(F_Uzytkownicy f, string login, string nazwa, Action<F_Uzytkownicy_Add> zmiany = null)
	{
		using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a =>
		{
			zmiany?.Invoke(a);
			Ui.Field<TextBox>(a, "tbLogin").Text = login;
			Ui.Field<TextBox>(a, "tbNazwa").Text = nazwa;
			Ui.Field<TextBox>(a, "tbPwd").Text = "tajne";
			Ui.Click(a, "btnSave_Click");
			Ui.Click(a, "btnExit_Click");
		})))
			f.AddEdit(true);
	}

	[Fact]
	public void Uzytkownicy_add_a_user_who_logs_in_and_changes_the_password()
	{
		TestDatabase.Open();
		var f = Ui.OpenMdi(new F_Uzytkownicy(true));
		Dodaj(f, "jan", "Jan Kowalski");
		Assert.Equal("U", Scalar("SELECT typ FROM toolSysUzytkownicy WHERE Login='jan'"));
		// F2, the program's key for Dodaj, opens a new user's form.
		using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a => { Assert.Equal("", Ui.Field<TextBox>(a, "tbLogin").Text); a.Close(); })))
			Ui.Click(f, "OnKeyDown", new KeyEventArgs(Keys.F2));
		Assert.Equal("OK U", Login("jan", "tajne"));
		Assert.Equal("Nieprawidłowy login lub hasło", Login("jan", "zle"));
		// A new user's form with no login, and the password change with a wrong old password, close by their X; the form
		// by its Zakończ too, its Zapisz refused.
		using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a => a.Close())))
			f.AddEdit(true);
		using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a => ZapiszOdmawiaZakonczZamyka(a, "tbLogin", "Nazwa użytkownika nie może być pusta!!", "btnSave", "btnExit", "SELECT COUNT(*) FROM toolSysUzytkownicy"))))
			f.AddEdit(true);
		// The wrong old password is typed key by key under a culture whose negative sign is two characters (a mark and "-",
		// as Windows gives he-IL): the box takes every key.
		var kultura = Thread.CurrentThread.CurrentCulture;
		var zDwuZnakow = (System.Globalization.CultureInfo)kultura.Clone();
		zDwuZnakow.NumberFormat.NegativeSign = "\u200E-";
		Thread.CurrentThread.CurrentCulture = zDwuZnakow;
		try
		{
			using (new Ui(Ui.Do<F_ChangePassword>(p =>
			{
				var stare = Ui.Field<Control>(p, "tbOldPwd");
				Ui.Type(stare, "zle");
				Assert.Equal("zle", stare.Text);
				p.Close();
			})))
			using (var p = new F_ChangePassword("jan", CommonInfo.ConnectionString))
				p.ShowDialog();
		}
		finally { Thread.CurrentThread.CurrentCulture = kultura; }

		// Program → "Zmień hasło", logged in as jan: an empty old password and a mismatching repeat are refused, then the
		// change is made.
		using (new Ui(Ui.Do<F_ChangePassword>(p =>
		{
			Ui.Field<Control>(p, "tbNewPwd").Text = "nowe";
			Ui.Field<Control>(p, "tbRepeatNewPwd").Text = "nowe";
			Ui.Click(p, "btnChangePwd_Click");
			Assert.Equal("OK U", Login("jan", "tajne"));
			Ui.Field<Control>(p, "tbOldPwd").Text = "tajne";
			Ui.Field<Control>(p, "tbRepeatNewPwd").Text = "inne";
			Ui.Click(p, "btnChangePwd_Click");
			Assert.Equal("OK U", Login("jan", "tajne"));
			Ui.Field<Control>(p, "tbRepeatNewPwd").Text = "nowe";
			Ui.Click(p, "btnChangePwd_Click");
		}), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK)))
		using (var p = new F_ChangePassword("jan", CommonInfo.ConnectionString))
			Assert.Equal(DialogResult.OK, p.ShowDialog());
		Assert.Equal("OK U", Login("jan", "nowe"));
		f.Close();
	}

	// A new user's form shows what its row holds (użytkownik, every day, logowanie dozwolone); ewa is added with Monday–Friday.
	// Edits that type no password: one unticks today (the password still passes, the day refuses the login), one the
	// "logowanie dozwolone" box. A pick from the open "Pokaż" list, which under Mono leaves the combo unfocused, lists the
	// inactive or the active users at once.
	[Fact]
	public void Uzytkownicy_a_new_users_defaults_edits_keep_the_password_a_day_refuses_the_login_the_filter_lists()
	{
		TestDatabase.Open();
		var f = Ui.OpenMdi(new F_Uzytkownicy(true));
		var dni = new[] { "chbNiedziela", "chbPoniedzialek", "chbWtorek", "chbSroda", "chbCzwartek", "chbPiatek", "chbSobota" };
		Dodaj(f, "ewa", "Ewa Nowak", a =>
		{
			Assert.True(Ui.Field<RadioButton>(a, "rbUzytkownik").Checked && Ui.Field<CheckBox>(a, "chbLoginAktywny").Checked);
			Assert.All(dni, d => Assert.True(Ui.Field<CheckBox>(a, d).Checked, d));
			Ui.Field<CheckBox>(a, "chbSobota").Checked = Ui.Field<CheckBox>(a, "chbNiedziela").Checked = false;
		});
		Assert.Equal(124, Convert.ToInt32(Scalar("SELECT DniTygodnia FROM toolSysUzytkownicy WHERE Login='ewa'")));
		var today = dni[(int)DateTime.Now.DayOfWeek];
		foreach (var box in new[] { today, "chbLoginAktywny" })
			using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a => { Ui.Field<CheckBox>(a, box).Checked = false; Ui.Click(a, "btnSave_Click"); })))
			{
				f.AddEdit(false);
				if (box == today) Assert.Equal("Użytkownik ewa nie może logować się w tym dniu lub o tej godzinie", Login("ewa", "tajne"));
			}
		Assert.Equal("Użytkownik ewa jest nieaktywny", Login("ewa", "tajne"));

		var pokaz = Ui.Field<ToolStripComboBox>(f, "cbAktywni");
		foreach (var (pick, listed) in new[] { (2, "ewa"), (1, "admin") })
		{
			pokaz.DroppedDown = true;
			pokaz.SelectedIndex = pick;
			pokaz.DroppedDown = false;
			Assert.Equal(new object[] { listed }, Ui.Field<DataGridView>(f, "dgMain").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgcLogin"].Value));
		}
		// Usuń on a list filtered to nothing asks nothing.
		Ui.Field<BindingSource>(f, "bs").Filter = "Login = ''";
		using (new Ui())
			f.DeleteIt();
		f.Close();
	}

	[Fact]
	public void JK_add_a_unit_picking_a_voivodeship_the_NIP_is_checked()
	{
		TestDatabase.Open();
		var f = Ui.OpenMdi(new F_JK());
		string nipError = null, jkError = null;
		using (new Ui(Ui.Do<F_JK_Add>(a =>
			{
				// A unit without a name is refused, then one with the symbol of the seed's unit 1 typed.
				Ui.Field<Control>(a, "tbNazwaFirmy").Text = "Nowa Firma Sp. z o.o.";
				Ui.Field<Control>(a, "tbMiasto").Text = "Kraków";
				Ui.Click(a, "btnKraj_Click");
				Assert.Equal("XQ", Ui.Field<ComboBox>(a, "cbKraj").SelectedValue);
				Ui.Field<Control>(a, "tbNIP").Text = "1234563219";
				Ui.Click(a, "btnSave_Click");
				Assert.Equal(DialogResult.None, a.DialogResult);
				nipError = Ui.Field<ErrorProvider>(a, "errorProv").GetError(Ui.Field<Control>(a, "tbNIP"));
				Ui.Field<Control>(a, "tbNazwa").Text = "Nowa";
				Ui.Field<Control>(a, "tbNIP").Text = "1234563218";
				Ui.Click(a, "btnWoj_Add_Click");
				var jk = Ui.Field<Control>(a, "tbJK");
				string proposed = jk.Text;
				jk.Text = "1";
				Ui.Click(a, "btnSave_Click");
				jkError = Ui.Field<ErrorProvider>(a, "errorProv").GetError(jk);
				jk.Text = proposed;
				Ui.Click(a, "btnSave_Click");
			}),
			Ui.Do<F_Kraje_Add>(k => { k.tbSymbol.Text = "XQ"; k.tbNazwa.Text = "Kraj testowy"; k.SaveIt(); }),
			Ui.Reply(DialogResult.OK),
			Ui.Do<F_Wojewodztwa>(w => { w.LoadData("12", false); Ui.Click(w, "ChooseIt"); }),
			Ui.Reply(DialogResult.OK)))
			Ui.Click(f, "btnAdd_Click");
		// A new unit with its name empty: Zapisz is refused, Zakończ closes it.
		using (new Ui(Ui.Do<F_JK_Add>(a => ZapiszOdmawiaZakonczZamyka(a, "tbNazwa", "Nazwa jednostki jest wymagana", "btnSave", "btnExit", "SELECT COUNT(*) FROM fksJednKalk"))))
			Ui.Click(f, "btnAdd_Click");
		Assert.Equal("NIP wydaje się nieprawidłowy", nipError);
		Assert.Equal("Powtórzony symbol jednostki", jkError);
		Assert.Equal("1234563218", Scalar("SELECT NIP FROM fksJednKalk WHERE Nazwa='Nowa'"));
		Assert.Equal(("12", "XQ"), (Scalar("SELECT IDWojewodztwa FROM fksJednKalk WHERE Nazwa='Nowa'"), Scalar("SELECT IDKraju FROM fksJednKalk WHERE Nazwa='Nowa'")));
		// The filter: "pomiędzy" on the unit number with no upper bound makes no broken expression; the name's clause applies.
		using (new Ui(Ui.Do<F_FilterBuilderForm>(fb =>
		{
			var dg = Ui.Field<DataGridView>(fb, "dgMain");
			dg[1, 0].Value = "pomiędzy";
			Ui.Click(fb, "UstawWyswietlanie", "pomiędzy", 0);
			(dg[2, 0].Value, dg[2, 1].Value) = ("1", "Nowa");
			Ui.Click(fb, "btnSearch_Click");
		})))
			Ui.Click(f, "btnFilter_Click");
		Assert.Equal(new object[] { "Nowa" }, Ui.Field<BindingSource>(f, "_bs").Cast<DataRowView>().Select(r => r["Nazwa"]));
		// Usuń on a list filtered to nothing asks nothing.
		Ui.Field<BindingSource>(f, "_bs").Filter = "JK = 0";
		using (new Ui())
			Ui.Click(f, "btnDelete_Click");
		f.Close();
	}

	static void Dates(Form a, DateTime od, DateTime @do)
	{
		Ui.Field<norneVia.gnDateTimePicker>(a, "dtpDataOd").Value = od;
		Ui.Field<norneVia.gnDateTimePicker>(a, "dtpDataDo").Value = @do;
	}

	static (DateTime?, DateTime?) Shown(Form a) => (Ui.Field<norneVia.gnDateTimePicker>(a, "dtpDataOd").Value, Ui.Field<norneVia.gnDateTimePicker>(a, "dtpDataDo").Value);

	// A new year or period is proposed from the day after the latest one ends (2026 and 2026/12 in the seed); after a
	// period ending on the last day of February, to the end of March.
	[Fact]
	public void Okresy_add_a_fiscal_year_and_a_period_an_overlapping_one_is_refused()
	{
		TestDatabase.Open();
		var lata = Ui.OpenMdi(new F_OkresSpraw());
		// Its symbol empty, the year's editor closes by its X.
		using (new Ui(Ui.Do<F_OkresSpraw_Add>(a => a.Close())))
			Ui.Click(lata, "AddEdit", true);
		using (new Ui(Ui.Do<F_OkresSpraw_Add>(a =>
			{
				Assert.Equal((new DateTime(2027, 1, 1), new DateTime(2027, 12, 31)), Shown(a));
				Ui.Field<Control>(a, "tbSymbol").Text = "2027";
				Dates(a, new DateTime(2026, 6, 1), new DateTime(2027, 5, 31));
				Ui.Click(a, "btnSave_Click");
				Dates(a, new DateTime(2027, 1, 1), new DateTime(2027, 12, 31));
				Ui.Click(a, "btnSave_Click");
			}), Ui.Reply(DialogResult.OK)))
			Ui.Click(lata, "AddEdit", true);
		Assert.Equal("2027", lata.CurSymbol);
		Assert.Equal(new DateTime(2027, 12, 31), Scalar("SELECT DataDo FROM tblOkresySpraw WHERE Symbol='2027'"));

		var okresy = Ui.OpenMdi(new F_OkrSpraw());
		// Its symbol empty, the period's editor closes by its X.
		using (new Ui(Ui.Do<F_OkrSpraw_Add>(a => a.Close())))
			Ui.Click(okresy, "AddEdit", true);
		using (new Ui(Ui.Do<F_OkrSpraw_Add>(a =>
			{
				Assert.Equal((new DateTime(2027, 1, 1), new DateTime(2027, 1, 31)), Shown(a));
				Ui.Field<Control>(a, "tbSymbol").Text = "2099/02";
				Dates(a, new DateTime(2099, 2, 1), new DateTime(2099, 2, 28));
				Ui.Click(a, "btnSave_Click");
			})))
			Ui.Click(okresy, "AddEdit", true);
		Assert.Equal("2099/02", okresy.CurSymbol);
		Assert.Equal(1, Scalar("SELECT COUNT(*) FROM fksOkresySpraw WHERE Symbol='2099/02'"));
		using (new Ui(Ui.Do<F_OkrSpraw_Add>(a => { Assert.Equal((new DateTime(2099, 3, 1), new DateTime(2099, 3, 31)), Shown(a)); a.Close(); })))
			Ui.Click(okresy, "AddEdit", true);
		lata.Close();
		okresy.Close();
	}

	[Fact]
	public void Urzedy_add_an_office_type_and_an_office_the_list_returns_to_it()
	{
		TestDatabase.Open();
		var f = Ui.OpenMdi(new SYRORIX.F_Urzedy());
		Ui.Click(f, "AddEdit", true);
		// A new type's window closes by its X with its symbol and name empty, and by its Zakończ (its Zapisz refused); a new
		// office's editor (below) the same with its name empty.
		CommonInfo.FindFormOpen<SYRORIX.F_UrzedySzcz>().Close();
		Ui.Click(f, "AddEdit", true);
		using (new Ui())
			ZapiszOdmawiaZakonczZamyka(CommonInfo.FindFormOpen<SYRORIX.F_UrzedySzcz>(), "tbTypU", "Symbol urzędu/instytucji jest polem wymaganym", "btnSaveHdrData", "btnExitForm", "SELECT COUNT(*) FROM fksUrzedyTypy");
		Ui.Click(f, "AddEdit", true);
		var szcz = Assert.Single(Application.OpenForms.OfType<SYRORIX.F_UrzedySzcz>());
		Assert.Same(f.MdiParent, szcz.MdiParent);
		Ui.Field<Control>(szcz, "tbTypU").Text = "SK";
		Ui.Field<Control>(szcz, "tbNazwa").Text = "Sądy krajowe";
		Ui.Click(szcz, "btnSaveHdrData_Click");
		using (new Ui(Ui.Do<SYRORIX.F_UrzedySzcz_Add>(a => a.Close())))
			Ui.Click(szcz, "btnAdd_Click");
		using (new Ui(Ui.Do<SYRORIX.F_UrzedySzcz_Add>(a => ZapiszOdmawiaZakonczZamyka(a, "tbNazwa", "Nazwa jest wymagana", "btnSave", "btnExit", "SELECT COUNT(*) FROM fksUrzedyWykaz"))))
			Ui.Click(szcz, "btnAdd_Click");
		using (new Ui(Ui.Do<SYRORIX.F_UrzedySzcz_Add>(a =>
			{
				Ui.Field<Control>(a, "tbNazwa").Text = "Sąd Rejonowy";
				Ui.Field<Control>(a, "tbMiasto").Text = "Gdańsk";
				Ui.Click(a, "btnSave_Click");
			})))
			Ui.Click(szcz, "btnAdd_Click");
		// The entries are listed by name; the list returns to the one just added.
		using (new Ui(Ui.Do<SYRORIX.F_UrzedySzcz_Add>(a => { Ui.Field<Control>(a, "tbNazwa").Text = "Sąd Wojewódzki"; Ui.Click(a, "btnSave_Click"); })))
			Ui.Click(szcz, "btnAdd_Click");
		Assert.Equal("Sąd Wojewódzki", ((DataRowView)Ui.Field<BindingSource>(szcz, "bsDetail").Current)["Nazwa"]);
		Ui.Click(szcz, "btnExitForm_Click");
		Assert.Equal("SK", f.CurSymbol);
		Assert.Equal("Sąd Rejonowy", Scalar("SELECT Nazwa FROM fksUrzedyWykaz WHERE TypU='SK'"));
		f.Close();
	}

	// A new warehouse: the token menu opened from the invoice mask's button offers the document code (as for the other
	// masks), and picking it puts <KD> into the invoice mask.
	[Fact]
	public void Magazyn_the_invoice_masks_menu_offers_the_document_code()
	{
		TestDatabase.Open();
		using var f = new F_Magazyn_Add(-1, -1);
		using (new Ui())
			f.Show();
		Ui.Field<TabControl>(f, "tabCtrl").SelectedIndex = 1;
		var btn = Ui.Field<lanroVio.DropDownButton>(f, "btnMaskaFaktury");
		btn.Focus();
		btn.ShowDropDownMenu();
		var kd = Ui.Field<ToolStripMenuItem>(f, "cmsMaskaFaktury_KD");
		Assert.True(kd.Available, "Kod dokumentu is hidden");
		kd.PerformClick();
		btn.HideDropDownMenu();
		Assert.Equal("<KD>", Ui.Field<Control>(f, "tbMaskaFaktury").Text);
	}

	[Fact]
	public void Parametry_the_save_key_stores_the_rights_inheritance_setting()
	{
		TestDatabase.Open();
		CommonInfo.ModuleName = "GARRILIA";
		// The setting is stored already, and unit 1 has its own row of it, which the save leaves as it is.
		CommonInfo.ExecuteNonQuerySQL("INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueI, JK) VALUES ('GARRILIA', 'Globalne', 'DziedziczUprawn', 0, 0), ('GARRILIA', 'Globalne', 'DziedziczUprawn', 0, 1)");
		using (new Ui(Ui.Do<F_Parametry>(p =>
			{
				Ui.Field<CheckBox>(p, "chbUprawnienia").Checked = true;
				Ui.Click(p, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.Z));
			})))
		using (var p = new F_Parametry())
			p.ShowDialog();
		Assert.Equal(1, FormSettingStore.GetSysVarsInt("GARRILIA", "Globalne", "DziedziczUprawn", CommonInfo.ConnectionString, 0));
		Assert.Equal(0, Convert.ToInt32(Scalar("SELECT VAR_ValueI FROM toolSysVars WHERE JK=1")));
	}
}
