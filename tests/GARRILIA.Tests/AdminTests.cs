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
}
