// Stand-ins for the host ERP's stored procedures and table-valued functions (their bodies are not part of the
// program): `EXEC name args` and `dbo.name(args)` in FROM dispatch here by name, each to a C# method that computes its
// result from the stand-in tables. Adding one: a file Procedures/<name>.cs with a static Run method and a line below.
using System;
using System.Collections.Generic;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	/// <summary>conn: the caller's connection (its #temp tables and transaction); args: the literal arguments in order
	/// (int, decimal, string, null). Returns the result set, or null for none.</summary>
	internal delegate DataTable Proc(SqlConnection conn, object[] args);

	internal static class Procedures
	{
		internal static readonly Dictionary<string, Proc> All = new Dictionary<string, Proc>(StringComparer.OrdinalIgnoreCase)
		{
			["Fn_fkTypyRej"] = Fn_fkTypyRej.Run,
			["Fn_SFin_FormaPrawnaa"] = Fn_SFin_FormaPrawnaa.Run,
			["fkr_SprPodst"] = fkr_SprPodst.Run,
			["fk_Zest_p"] = fk_Zest_p.Run,
			["fk_Zest_poziom"] = fk_Zest_poziom.Run,
			["jpk_V7"] = jpk_V7.Run,
			["rp_DokSprzedazy_szcz"] = rp_DokSprzedazy_szcz.Run,
			["rp_DokSprzedazy_VAT"] = rp_DokSprzedazy_VAT.Run,
		};

		/// <summary>Runs T-SQL on the caller's connection with @p0, @p1 ... bound to args.</summary>
		internal static DataTable Query(SqlConnection conn, string sql, params object[] args)
		{
			var cmd = new SqlCommand(sql, conn);
			for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
			var t = new DataTable();
			new SqlDataAdapter(cmd).Fill(t);
			return t;
		}

		internal static DataTable Table(params (string Name, Type Type)[] cols)
		{
			var t = new DataTable();
			foreach (var (n, ty) in cols) t.Columns.Add(n, ty);
			return t;
		}
	}
}
