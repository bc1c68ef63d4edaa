using lanroVio;

namespace GARRILIA.Tests;

/// <summary>
/// The start path against a new database of the SQL Server stand-in (its file is Serwer/Baza.sqlite,
/// created from sql/*.sql on first open). connStr.config is written where the program reads it.
/// </summary>
[Collection("database")]
public class StartTests
{
	private const string Skip = "needs SQL stand-in";

	private static string NewDatabase()
	{
		var dir = Path.Combine(Path.GetTempPath(), "garrilia-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		var config = ConnectionStringConfig.Create();
		config.Connections.Add(new ConnectionString { Name = "Test", DataSource = dir, InitialCatalog = "Test", UserID = "sa", Password = ConnectionString.CodeLicLine("sa", 2) });
		config.SaveToFile(CommonInfo.GetFilesPath("connStr.config"));
		return config.Connections[0].ToConnectionString();
	}

	private static string Login(string login, string password)
	{
		using var form = new F_Login();
		form.tbLogin.Text = login;
		form.tbPassword.Text = password;
		return form.CheckLogin() ?? form.LoginType;
	}

	[Fact(Skip = Skip)]
	public void F_Login_accepts_the_seeded_admin_and_refuses_a_wrong_password()
	{
		NewDatabase();
		Assert.Equal("A", Login("admin", "admin"));
		Assert.Equal("Nieprawidłowy login lub hasło", Login("admin", "zle"));
	}

	[Fact(Skip = Skip)]
	public void New_database_gets_the_demo_licence_and_a_seat()
	{
		CommonInfo.ConnectionString = NewDatabase();
		Assert.True(CommonInfo.OpenConnection(false));
		var lic = new Licence(CommonInfo.ConnectionString);
		Assert.False(lic.LicenceIsValid(false));
		Assert.Equal(1, lic.LicErrorNo);
		Assert.True(lic.CreateDemoLic());
		Assert.True(lic.LicenceIsValid());
		Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM toolSysLicencjaWyk")));
	}

	[Fact(Skip = Skip)]
	public void Demo_licence_past_its_30_days_is_refused()
	{
		var cs = NewDatabase();
		var lic = new Licence(cs);
		Assert.True(lic.CreateDemoLic());
		lic.LicDataWyst = DateTime.Today.AddDays(-30);
		Assert.True(lic.SaveLicToDatabase());
		var old = new Licence(cs);
		Assert.False(old.LicenceIsValid());
		Assert.Equal(6, old.LicErrorNo);
	}
}
