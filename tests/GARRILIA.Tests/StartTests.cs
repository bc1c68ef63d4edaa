/*
 * Tests startup against a new test database: the login form's check of the seeded admin, the demo
 * licence a new database receives, and the refusal of an expired demo licence.
 */
using lanroVio;

namespace GARRILIA.Tests;

/// <summary>The start path against a new database of the SQL Server stand-in.</summary>
[Collection("database")]
public class StartTests
{

	private static string Login(string login, string password)
	{
		using var form = new F_Login();
		form.tbLogin.Text = login;
		form.tbPassword.Text = password;
		// Yields the check's message when it returns one; otherwise yields the login type, "A" for
		// the admin.
		return form.CheckLogin() ?? form.LoginType;
	}

	[Fact]
	public void F_Login_accepts_the_seeded_admin_and_refuses_a_wrong_password()
	{
		TestDatabase.Create();
		Assert.Equal("A", Login("admin", "admin"));
		Assert.Equal("Nieprawidłowy login lub hasło", Login("admin", "zle"));
	}

	[Fact]
	public void New_database_gets_the_demo_licence_and_a_seat()
	{
		CommonInfo.ConnectionString = TestDatabase.Create();
		Assert.True(CommonInfo.OpenConnection(false));
		var lic = new Licence(CommonInfo.ConnectionString);
		// A new database has no licence yet, so validation fails.
		Assert.False(lic.LicenceIsValid(false));
		Assert.Equal(1, lic.LicErrorNo);
		Assert.True(lic.CreateDemoLic());
		Assert.True(lic.LicenceIsValid());
		Assert.Equal(1, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM toolSysLicencjaWyk")));
	}

	[Fact]
	public void Demo_licence_past_its_30_days_is_refused()
	{
		var cs = TestDatabase.Create();
		var lic = new Licence(cs);
		Assert.True(lic.CreateDemoLic());
		// Moves the issue date back 30 days. A fresh Licence then reads this saved record from the
		// database.
		lic.LicDataWyst = DateTime.Today.AddDays(-30);
		Assert.True(lic.SaveLicToDatabase());
		var old = new Licence(cs);
		Assert.False(old.LicenceIsValid());
		Assert.Equal(6, old.LicErrorNo);
	}
}
