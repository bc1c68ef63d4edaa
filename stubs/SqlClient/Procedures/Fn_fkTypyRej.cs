// Stand-in for the host ERP's table function dbo.Fn_fkTypyRej(): the VAT register types (Typ, Nazwa) that register
// groups (fksGrupyRej.Typ) take; read by SYRORIX/F_JPK_V7_Alg_Add.cs for the "register types" list.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Microsoft.Data.SqlClient
{
	internal static class Fn_fkTypyRej
	{
		static readonly Dictionary<byte, string> names = new Dictionary<byte, string> { [1] = "Sprzedaż", [2] = "Zakup" };

		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			var t = Procedures.Table(("Typ", typeof(byte)), ("Nazwa", typeof(string)));
			var types = new SortedSet<byte>(names.Keys);
			foreach (DataRow r in Procedures.Query(conn, "SELECT DISTINCT Typ FROM fksGrupyRej WHERE Typ IS NOT NULL").Rows)
				types.Add(Convert.ToByte(r[0]));
			foreach (var typ in types)
				t.Rows.Add(typ, names.TryGetValue(typ, out var n) ? n : "Typ " + typ);
			return t;
		}
	}
}
