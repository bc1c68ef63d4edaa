using lanroVio;

namespace GARRILIA.Tests;

/// <summary>
/// A new database of the SQL Server stand-in for a test: its file is Serwer/Baza.sqlite, created from sql/*.sql
/// on first open; connStr.config is written where the program reads it.
/// </summary>
public static class TestDatabase
{
	public static string Create()
	{
		var dir = Path.Combine(Path.GetTempPath(), "garrilia-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		var config = ConnectionStringConfig.Create();
		config.Connections.Add(new ConnectionString { Name = "Test", DataSource = dir, InitialCatalog = "Test", UserID = "sa", Password = ConnectionString.CodeLicLine("sa", 2) });
		config.SaveToFile(CommonInfo.GetFilesPath("connStr.config"));
		return config.Connections[0].ToConnectionString();
	}

	/// <summary>Creates a database and opens CommonInfo.Conn on it as the logged-in admin.</summary>
	public static string Open()
	{
		CommonInfo.ConnectionString = Create();
		CommonInfo.LoginName = "admin";
		CommonInfo.UserName = "admin";
		CommonInfo.LoginType = TypesOfLogin.Admin;
		Assert.True(CommonInfo.OpenConnection(false));
		return CommonInfo.ConnectionString;
	}
}
