using lanroVio;
using Microsoft.Data.SqlClient;

namespace GARRILIA.Tests;

/// <summary>Tests that share lanroVio.CommonInfo's connection run one at a time.</summary>
[CollectionDefinition("Db", DisableParallelization = true)]
public class DbCollection { }

/// <summary>
/// A new database of the SqlClient stand-in in a temporary folder (made from sql/*.sql: admin/admin, one unit),
/// opened as CommonInfo.Conn and logged in as admin, the way F_Main leaves it after F_Login.
/// </summary>
public sealed class TestDb : IDisposable
{
	public string Dir { get; } = Path.Combine(Path.GetTempPath(), "garrilia-test-" + Guid.NewGuid().ToString("N"));

	public TestDb()
	{
		Directory.CreateDirectory(Dir);
		CommonInfo.ConnectionString = new SqlConnectionStringBuilder { DataSource = Dir, InitialCatalog = "Test" }.ToString();
		Assert.True(CommonInfo.OpenConnection(true));
		CommonInfo.LoginName = "admin";
		CommonInfo.UserName = "Administrator";
		CommonInfo.LoginType = TypesOfLogin.Admin;
		CommonInfo.ModuleName = "GARRILIA";
	}

	public object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

	public void Dispose()
	{
		CommonInfo.Conn?.Dispose();
		try { Directory.Delete(Dir, true); } catch (IOException) { }
	}
}
