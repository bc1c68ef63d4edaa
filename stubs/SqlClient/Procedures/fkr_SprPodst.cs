// Stand-in for the host ERP's procedure fkr_SprPodst (the financial statements of SYRORIX/F_SprawozdaniaXML):
// EXEC fkr_SprPodst Zest, JK, 'RokObr', 'yyyyMMdd', 'OkrSprP', TylkoZatw, Zaokr, Tryb, UID|Null, 0, BezBZ.
// It computes statement Zest (1 balance sheet, 2/3 profit and loss, 4/5 cash flow, 6 equity) of unit JK and year RokObr
// from its definition (fkrZest lines with their account terms fkrZest_k, line sums fkrZest_w and cross-statement
// terms fkrZest_z) over the account balances of fktPlanKont (BO and the year's turnover): the current column for the
// year, the comparison column for the year that holds period OkrSprP (else the year before). A given UID of a
// saved instance (fkrZest_n) is reused as it is; otherwise the instance of the unit, year and period of the date
// is made again with its lines (fkrZest_ns: Kwota2 current, Kwota1 comparison). Tryb 0 returns the instance's
// header row, Tryb 1 one row of decimals K1..Kn (current) and B1..Bn (comparison): Kp and Bp of the line with Lp p,
// n the highest Lp (a number no line has stays NULL).
// The plain form: TylkoZatw and BezBZ are not applied (the stand-in ledger has balances, not documents), the
// date only picks the period, and fkrZest_k.WarPM is not applied.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Microsoft.Data.SqlClient
{
	internal static class fkr_SprPodst
	{
		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			int zest = Convert.ToInt32(args[0]), jk = Convert.ToInt32(args[1]);
			string rokObr = Convert.ToString(args[2]) ?? "", okrSprP = Convert.ToString(args[4]) ?? "";
			var dataK = DateTime.ParseExact(Convert.ToString(args[3]), "yyyyMMdd", CultureInfo.InvariantCulture);
			int tylkoZatw = Convert.ToInt32(args[5] ?? 0), zaokr = Convert.ToInt32(args[6] ?? 2), tryb = Convert.ToInt32(args[7] ?? 0);
			int bezBZ = args.Length > 10 ? Convert.ToInt32(args[10] ?? 0) : 0;
			Guid? uid = Uid(args[8]);

			if (uid == null || Procedures.Query(conn, "SELECT UID FROM fkrZest_n WHERE UID=@p0", uid.Value).Rows.Count == 0)
				uid = Nalicz(conn, zest, jk, rokObr, dataK, okrSprP, tylkoZatw, zaokr, bezBZ);

			if (tryb == 0) return Procedures.Query(conn, "SELECT * FROM fkrZest_n WHERE UID=@p0", uid.Value);
			var linie = Procedures.Query(conn, "SELECT Lp, Kwota1, Kwota2 FROM fkrZest_ns WHERE UID_fkrZest_n=@p0 AND Lp>0 ORDER BY Lp", uid.Value);
			int n = linie.Rows.Count == 0 ? 0 : Convert.ToInt32(linie.Rows[linie.Rows.Count - 1]["Lp"]);
			var t = new DataTable();
			for (int i = 1; i <= n; i++) t.Columns.Add("K" + i, typeof(decimal));
			for (int i = 1; i <= n; i++) t.Columns.Add("B" + i, typeof(decimal));
			var r = t.NewRow();
			foreach (DataRow l in linie.Rows)
			{
				r["K" + l["Lp"]] = l["Kwota2"];
				r["B" + l["Lp"]] = l["Kwota1"];
			}
			t.Rows.Add(r);
			return t;
		}

		internal static Guid? Uid(object v) =>
			v == null || v is DBNull ? (Guid?)null : v is Guid g ? g : v is byte[] b ? new Guid(b) : Guid.Parse(Convert.ToString(v));

		/// <summary>Makes the instance of the statement for the period of the date again; returns its UID.</summary>
		static Guid Nalicz(SqlConnection conn, int zest, int jk, string rokObr, DateTime dataK, string okrSprP, int tylkoZatw, int zaokr, int bezBZ)
		{
			var okr = Procedures.Query(conn, "SELECT TOP 1 Symbol FROM fksOkresySpraw WHERE DataOd<=@p0 AND DataDo>=@p0 ORDER BY DataOd DESC", dataK);
			string okrSpr = okr.Rows.Count > 0 ? (string)okr.Rows[0]["Symbol"] : "";
			Procedures.Query(conn, @"DELETE FROM fkrZest_ns WHERE UID_fkrZest_n IN (SELECT UID FROM fkrZest_n
				WHERE Zestawienie=@p0 AND JK=@p1 AND RokObr=@p2 AND OkrSpr=@p3)", zest, jk, rokObr, okrSpr);
			Procedures.Query(conn, "DELETE FROM fkrZest_n WHERE Zestawienie=@p0 AND JK=@p1 AND RokObr=@p2 AND OkrSpr=@p3", zest, jk, rokObr, okrSpr);

			var uid = Guid.NewGuid();
			Procedures.Query(conn, @"INSERT INTO fkrZest_n (UID,Zestawienie,JK,RokObr,OkrSpr,OkrSprB,DataN,DataK,Zaokr,TylkoZatw,BezBZ,Blokada,Aktualizacja,Uzytkownik)
				VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,0,@p6,'fkr_SprPodst')",
				uid, zest, jk, rokObr, okrSpr, okrSprP == "" ? null : okrSprP, DateTime.Now, dataK, zaokr, tylkoZatw, bezBZ);

			string rokP = RokPorownawczy(conn, rokObr, okrSprP);
			var biez = new Wyliczenie(conn, jk, rokObr, rokObr);
			var por = new Wyliczenie(conn, jk, rokObr, rokP);
			foreach (DataRow d in Procedures.Query(conn, "SELECT * FROM fkrZest WHERE JK=@p0 AND RokObr=@p1 AND Zestawienie=@p2 ORDER BY Lp", jk, rokObr, zest).Rows)
			{
				int lp = Convert.ToInt32(d["Lp"]);
				Procedures.Query(conn, @"INSERT INTO fkrZest_ns (UID,UID_fkrZest,UID_fkrZest_n,Lp,Lp1,Nazwa,Kwota1,Kwota2,Aktualizacja,Uzytkownik)
					VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,'fkr_SprPodst')",
					Guid.NewGuid(), d["UID"], uid, lp, d["Lp1"], d["Nazwa"], Zaokr(por.Linia(zest, lp), zaokr), Zaokr(biez.Linia(zest, lp), zaokr), DateTime.Now);
			}
			return uid;
		}

		static decimal Zaokr(decimal v, int zaokr) => zaokr == 0 ? Math.Round(v / 1000m, 2) : zaokr == 1 ? Math.Round(v, 0) : v;

		/// <summary>The year that holds period okrSprP; with none, the year before rokObr.</summary>
		static string RokPorownawczy(SqlConnection conn, string rokObr, string okrSprP)
		{
			var t = Procedures.Query(conn, @"SELECT TOP 1 R.Symbol FROM tblOkresySpraw R INNER JOIN fksOkresySpraw O
				ON O.DataOd>=R.DataOd AND O.DataOd<=R.DataDo WHERE O.Symbol=@p0", okrSprP);
			if (t.Rows.Count == 0)
				t = Procedures.Query(conn, @"SELECT TOP 1 Symbol FROM tblOkresySpraw
					WHERE DataOd<(SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@p0) ORDER BY DataOd DESC", rokObr);
			return t.Rows.Count > 0 ? (string)t.Rows[0]["Symbol"] : "";
		}

		/// <summary>Amounts of the definition lines of one unit and year over the balances of year rokKont.</summary>
		sealed class Wyliczenie
		{
			readonly SqlConnection conn;
			readonly int jk;
			readonly string rokDef, rokKont;
			readonly Dictionary<(int, int), decimal> wyniki = new Dictionary<(int, int), decimal>();
			readonly HashSet<(int, int)> wToku = new HashSet<(int, int)>();

			internal Wyliczenie(SqlConnection conn, int jk, string rokDef, string rokKont)
			{
				this.conn = conn; this.jk = jk; this.rokDef = rokDef; this.rokKont = rokKont;
			}

			/// <summary>Line lp of statement zest: its account terms, the lines it sums and its cross-statement terms,
			/// then its condition (1 only a positive amount, 2 only a negative one).</summary>
			internal decimal Linia(int zest, int lp)
			{
				if (wyniki.TryGetValue((zest, lp), out var w)) return w;
				if (!wToku.Add((zest, lp))) return 0;
				var d = Procedures.Query(conn, "SELECT UID, Warunek FROM fkrZest WHERE JK=@p0 AND RokObr=@p1 AND Zestawienie=@p2 AND Lp=@p3", jk, rokDef, zest, lp);
				decimal v = 0;
				if (d.Rows.Count > 0)
				{
					object u = d.Rows[0]["UID"];
					foreach (DataRow k in Procedures.Query(conn, "SELECT * FROM fkrZest_k WHERE UID_fkrZest=@p0", u).Rows)
						v += Znak(k["Znak"]) * Konto(Convert.ToString(k["Konto"]), Convert.ToString(k["Typ"]), Convert.ToInt32(k["Dotyczy"] is DBNull ? 0 : k["Dotyczy"]));
					foreach (DataRow s in Procedures.Query(conn, "SELECT * FROM fkrZest_w WHERE UID_fkrZest=@p0", u).Rows)
						v += Znak(s["Znak"]) * Linia(zest, Convert.ToInt32(s["Wiersz"]));
					foreach (DataRow z in Procedures.Query(conn, "SELECT * FROM fkrZest_z WHERE UID_fkrZest=@p0", u).Rows)
						v += Znak(z["Znak"]) * Linia(Convert.ToInt32(z["Zestawienie"]), Convert.ToInt32(z["Wiersz"]));
					int war = d.Rows[0]["Warunek"] is DBNull ? 0 : Convert.ToInt32(d.Rows[0]["Warunek"]);
					if (war == 1 && v < 0 || war == 2 && v > 0) v = 0;
				}
				wToku.Remove((zest, lp));
				return wyniki[(zest, lp)] = v;
			}

			static decimal Znak(object z) => Convert.ToString(z) == "-" ? -1 : 1;

			static decimal D(object v) => v is DBNull || v == null ? 0 : Convert.ToDecimal(v);

			/// <summary>An account and its analytic accounts (Konto-...) in year rokKont, as typ asks; dotyczy 1 takes BO only.</summary>
			decimal Konto(string konto, string typ, int dotyczy)
			{
				var konta = Procedures.Query(conn, "SELECT BOWn, BOMa, ObrotyWn, ObrotyMa FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND (Konto=@p2 OR Konto LIKE @p3)",
					jk, rokKont, konto, konto + "-%").Rows.Cast<DataRow>()
					.Select(r => (bo: D(r["BOWn"]) - D(r["BOMa"]), wn: D(r["BOWn"]) + (dotyczy == 1 ? 0 : D(r["ObrotyWn"])), ma: D(r["BOMa"]) + (dotyczy == 1 ? 0 : D(r["ObrotyMa"])),
						obrWn: dotyczy == 1 ? 0 : D(r["ObrotyWn"]), obrMa: dotyczy == 1 ? 0 : D(r["ObrotyMa"]))).ToList();
				decimal wn = konta.Sum(k => k.wn), ma = konta.Sum(k => k.ma);
				switch (typ)
				{
					case "Wn": return wn;
					case "Ma": return ma;
					case "SaldoWn": return Math.Max(wn - ma, 0);
					case "SaldoMa": return Math.Max(ma - wn, 0);
					case "ObrotyWn": return konta.Sum(k => k.obrWn);
					case "ObrotyMa": return konta.Sum(k => k.obrMa);
					case "ZmianaStanu": return wn - ma - konta.Sum(k => k.bo);
					case "SaldoSaldWn": case "SaldoSaldWnA": return konta.Sum(k => Math.Max(k.wn - k.ma, 0));
					case "SaldoSaldMa": case "SaldoSaldMaA": return konta.Sum(k => Math.Max(k.ma - k.wn, 0));
					default: return wn - ma;
				}
			}
		}
	}
}
