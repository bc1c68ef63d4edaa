// Stand-in for the host ERP's procedure fk_Zest_p (SYRORIX/F_SprawozdaniaXML after a line's amounts are edited):
// EXEC fk_Zest_p 'UID', d1, d2[, d3] adds the differences d1, d2, d3 of line UID of fkrZest_ns (Kwota1, Kwota2,
// Kwota3) to the lines of the same instance that sum it (a fkrZest_w term of their definition names its Lp), with
// the term's sign, and on up to the lines that sum those.
using System;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	internal static class fk_Zest_p
	{
		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			var uid = fkr_SprPodst.Uid(args[0]).Value;
			decimal d1 = Convert.ToDecimal(args[1] ?? 0m), d2 = Convert.ToDecimal(args[2] ?? 0m);
			decimal? d3 = args.Length > 3 && args[3] != null ? Convert.ToDecimal(args[3]) : (decimal?)null;
			Przenies(conn, uid, d1, d2, d3, 0);
			return null;
		}

		static void Przenies(SqlConnection conn, Guid uid, decimal d1, decimal d2, decimal? d3, int glebokosc)
		{
			if (glebokosc > 100) return;
			var sumujace = Procedures.Query(conn, @"SELECT s.UID, w.Znak FROM fkrZest_ns n
				INNER JOIN fkrZest_ns s ON s.UID_fkrZest_n=n.UID_fkrZest_n
				INNER JOIN fkrZest_w w ON w.UID_fkrZest=s.UID_fkrZest AND w.Wiersz=n.Lp
				WHERE n.UID=@p0", uid);
			foreach (DataRow r in sumujace.Rows)
			{
				decimal z = Convert.ToString(r["Znak"]) == "-" ? -1 : 1;
				var s = fkr_SprPodst.Uid(r["UID"]).Value;
				Procedures.Query(conn, @"UPDATE fkrZest_ns SET Kwota1=IsNull(Kwota1,0)+@p1, Kwota2=IsNull(Kwota2,0)+@p2" +
					(d3 != null ? ", Kwota3=IsNull(Kwota3,0)+@p3" : "") + " WHERE UID=@p0", s, z * d1, z * d2, z * (d3 ?? 0));
				Przenies(conn, s, z * d1, z * d2, d3 == null ? (decimal?)null : z * d3.Value, glebokosc + 1);
			}
		}
	}
}
