using lanroVio;
using TorsaTec;

namespace GARRILIA.Tests;

[Collection("Db")]
public class AdminTests
{
	static string RepoPath(string rel)
	{
		var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
		return Path.Combine(d.FullName, rel);
	}

	[Fact]
	public void Kraje_add_toggle_EU_export_delete_reimport_and_download()
	{
		using var db = new TestDb();
		var f = Ui.OpenMdi(new F_Kraje());
		using (new Ui(Ui.Do<F_Kraje_Add>(a => { a.tbSymbol.Text = "XQ"; a.tbNazwa.Text = "Kraj testowy"; a.SaveIt(); })))
			Ui.Click(f, "btnAdd_Click");
		Assert.Equal("XQ", f.CurSymbol);
		Assert.Equal(false, db.Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));

		Ui.Field<DataGridView>(f, "dgMain").CurrentRow.Selected = true;
		using (new Ui(Ui.Reply(DialogResult.Yes)))
			Ui.Click(f, "cmsMenu_ZmienUE_Click");
		Assert.Equal(true, db.Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));

		string xml = Path.Combine(db.Dir, "Kraje.xml");
		using (new Ui(Ui.File(xml), Ui.Reply(DialogResult.OK)))
			Ui.Click(f, "btnXML_Click");
		Assert.Contains("<IDKraju>XQ</IDKraju>", File.ReadAllText(xml));

		using (new Ui(Ui.Reply(DialogResult.Yes)))
			Ui.Click(f, "btnDelete_Click");
		Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM tslKraje WHERE IDKraju='XQ'"));

		using (new Ui(Ui.File(xml)))
			Ui.Click(f, "btnWczytXML_Click");
		Assert.Equal(true, db.Scalar("SELECT UE FROM tslKraje WHERE IDKraju='XQ'"));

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
		Assert.Equal("Chorwacja", db.Scalar("SELECT Nazwa FROM tslKraje WHERE IDKraju='HR'"));
		Assert.Equal("Polska", db.Scalar("SELECT Nazwa FROM tslKraje WHERE IDKraju='PL'"));
		f.Close();
	}

	static string Login(TestDb db, string login, string password)
	{
		using var f = new F_Login();
		f.cbConnection.Items.Add(new ConnectionString { Name = "test", DataSource = db.Dir, InitialCatalog = "Test", UserID = "", Password = "" });
		f.cbConnection.SelectedIndex = f.cbConnection.Items.Count - 1;
		f.tbLogin.Text = login;
		f.tbPassword.Text = password;
		return f.CheckLogin() ?? "OK " + f.LoginType;
	}

	[Fact]
	public void Uzytkownicy_add_a_user_who_logs_in_and_changes_the_password()
	{
		using var db = new TestDb();
		var f = Ui.OpenMdi(new F_Uzytkownicy(true));
		using (new Ui(Ui.Do<F_Uzytkownicy_Add>(a =>
		{
			Ui.Field<TextBox>(a, "tbLogin").Text = "jan";
			Ui.Field<TextBox>(a, "tbNazwa").Text = "Jan Kowalski";
			Ui.Field<TextBox>(a, "tbPwd").Text = "tajne";
			Ui.Click(a, "btnSave_Click");
			Ui.Click(a, "btnExit_Click");
		})))
			f.AddEdit(true);
		Assert.Equal("U", db.Scalar("SELECT typ FROM toolSysUzytkownicy WHERE Login='jan'"));
		Assert.Equal("OK U", Login(db, "jan", "tajne"));
		Assert.Equal("Nieprawidłowy login lub hasło", Login(db, "jan", "zle"));

		// Program → "Zmień hasło", logged in as jan: a mismatching repeat is refused, then the change is made.
		using (new Ui(Ui.Do<F_ChangePassword>(p =>
		{
			Ui.Field<Control>(p, "tbOldPwd").Text = "tajne";
			Ui.Field<Control>(p, "tbNewPwd").Text = "nowe";
			Ui.Field<Control>(p, "tbRepeatNewPwd").Text = "inne";
			Ui.Click(p, "btnChangePwd_Click");
			Assert.Equal("OK U", Login(db, "jan", "tajne"));
			Ui.Field<Control>(p, "tbRepeatNewPwd").Text = "nowe";
			Ui.Click(p, "btnChangePwd_Click");
		}), Ui.Reply(DialogResult.OK)))
		using (var p = new F_ChangePassword("jan", CommonInfo.ConnectionString))
			Assert.Equal(DialogResult.OK, p.ShowDialog());
		Assert.Equal("OK U", Login(db, "jan", "nowe"));
		f.Close();
	}
}
