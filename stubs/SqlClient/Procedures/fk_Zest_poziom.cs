// Stand-in for the host ERP's procedure fk_Zest_poziom (SYRORIX/F_SprawozdaniaXML_Konstr after definition changes):
// EXEC fk_Zest_poziom Zest, JK, 'RokObr' sets fkrZest.Poziom of the statement's lines: 0 for a line no other line
// sums, one more than the line that sums it (through fkrZest_w) otherwise.
using System;
using System.Collections.Generic;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	internal static class fk_Zest_poziom
	{
		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			int zest = Convert.ToInt32(args[0]), jk = Convert.ToInt32(args[1]);
			string rokObr = Convert.ToString(args[2]) ?? "";
			var linie = Procedures.Query(conn, "SELECT UID, Lp FROM fkrZest WHERE JK=@p0 AND RokObr=@p1 AND Zestawienie=@p2", jk, rokObr, zest);
			var sumy = Procedures.Query(conn, @"SELECT z.Lp AS LpSumy, w.Wiersz FROM fkrZest_w w INNER JOIN fkrZest z ON z.UID=w.UID_fkrZest
				WHERE z.JK=@p0 AND z.RokObr=@p1 AND z.Zestawienie=@p2", jk, rokObr, zest);
			var nadrzedne = new Dictionary<int, List<int>>();
			foreach (DataRow s in sumy.Rows)
			{
				int w = Convert.ToInt32(s["Wiersz"]);
				if (!nadrzedne.TryGetValue(w, out var l)) nadrzedne[w] = l = new List<int>();
				l.Add(Convert.ToInt32(s["LpSumy"]));
			}
			var poziomy = new Dictionary<int, int>();
			int Poziom(int lp, int glebokosc)
			{
				if (poziomy.TryGetValue(lp, out int p)) return p;
				p = 0;
				if (glebokosc < 100 && nadrzedne.TryGetValue(lp, out var l))
					foreach (int n in l) p = Math.Max(p, Poziom(n, glebokosc + 1) + 1);
				return poziomy[lp] = p;
			}
			foreach (DataRow r in linie.Rows)
				Procedures.Query(conn, "UPDATE fkrZest SET Poziom=@p0 WHERE UID=@p1", Poziom(Convert.ToInt32(r["Lp"]), 0), r["UID"]);
			return null;
		}
	}
}
