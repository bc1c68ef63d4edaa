// Stand-in for the host ERP's table function dbo.Fn_SFin_FormaPrawnaa(): legal forms offered for a unit's financial
// statement (Symbol = REGON "special legal form" code written to FormaPrawna, Nazwa); a NULL Symbol is the "other"
// entry whose name is typed by hand (TorsaTec/F_JK_Add.cs). A fixed dictionary: no table holds it.
using System;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	internal static class Fn_SFin_FormaPrawnaa
	{
		static readonly (string Symbol, string Nazwa)[] forms =
		{
			("116", "Spółka akcyjna"), ("117", "Spółka z ograniczoną odpowiedzialnością"), ("118", "Spółka jawna"),
			("115", "Spółka partnerska"), ("120", "Spółka komandytowa"), ("121", "Spółka komandytowo-akcyjna"),
			("140", "Spółdzielnia"), ("148", "Fundacja"), ("155", "Stowarzyszenie"), (null, "Inna forma prawna"),
		};

		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			var t = Procedures.Table(("Symbol", typeof(string)), ("Nazwa", typeof(string)));
			foreach (var (s, n) in forms) t.Rows.Add((object)s ?? DBNull.Value, n);
			return t;
		}
	}
}
