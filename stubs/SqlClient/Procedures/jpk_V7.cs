// Stand-in for the host ERP's procedure jpk_V7 (JK, period symbol, version, quarterly 0/1, all units 0/1), called by
// SYRORIX/F_JPK_V7_Add.Nalicz.cs: it fills the caller's #jpkV7 with one row per VAT register entry (fktRejestr) and returns
// the entries of the given period with counterparty, dates, JPK marks and amounts (columns: shared schema notes §2).
// Amounts come from the entry's VAT lines (fktRejestrVAT) through the unit's JPK_V7 algorithm (fktVat7 rows of the form
// 'M'/'K' and version): a line feeds every algorithm row of its register's type (1 sales, 2 purchases) whose lists
// (register groups, register types, registers, VAT rates, VAT groups; empty = any) hold it, net to P_<K> (to the margin
// column named by Suma when K is -1) and tax to P_<V>. Quarterly, #jpkV7 holds the quarter's periods up to the given one
// (the declaration sums them), the result set the given period only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Microsoft.Data.SqlClient
{
	internal static class jpk_V7
	{
		static readonly string[] Kwoty = Enumerable.Range(10, 27).Select(i => "P_" + i)
			.Concat(new[] { "P_360", "SprzedazVAT_Marza", "P_40", "P_41", "P_42", "P_43", "P_44", "P_45", "P_46", "P_47", "P_49", "P_50", "ZakupVAT_Marza" }).ToArray();

		static readonly string[] Znaczniki = Enumerable.Range(1, 13).Select(i => "GTU_" + i.ToString("00"))
			.Concat(new[] { "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I42", "I63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA", "MPP", "IMP" }).ToArray();

		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			short jk = Convert.ToInt16(args[0]);
			string okr = Convert.ToString(args[1]);
			byte wersja = Convert.ToByte(args[2]);
			bool kwartal = Convert.ToInt32(args[3]) == 1, wszystkie = Convert.ToInt32(args[4]) == 1;

			var okresy = new List<string> { okr };
			var od = Procedures.Query(conn, "SELECT DataOd FROM fksOkresySpraw WHERE Symbol=@p0", okr);
			if (kwartal && od.Rows.Count > 0 && od.Rows[0][0] is DateTime d)
				okresy = Procedures.Query(conn, "SELECT Symbol FROM fksOkresySpraw WHERE DataOd>=@p0 AND DataOd<=@p1 ORDER BY DataOd",
					new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1), d).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
			var alg = Procedures.Query(conn, "SELECT * FROM fktVat7 WHERE JK=@p0 AND TypD=@p1 AND Wersja=@p2", jk, kwartal ? "K" : "M", wersja);

			var wynik = Procedures.Table(("UID", typeof(Guid)), ("Typ", typeof(byte)), ("TypJPK", typeof(byte)), ("Faktura", typeof(string)),
				("NIP", typeof(string)), ("NazwaK", typeof(string)), ("KodKraju", typeof(string)),
				("DataWystawienia", typeof(DateTime)), ("DataDostawy", typeof(DateTime)));
			foreach (var k in Kwoty) wynik.Columns.Add(k, typeof(decimal));
			foreach (var z in Znaczniki.Concat(new[] { "KorP" })) wynik.Columns.Add(z, typeof(bool));

			var wstaw = "INSERT INTO #jpkV7 (UID, OkrSpr, Typ, " + string.Join(", ", Kwoty) + ") VALUES (@p0, @p1, @p2, "
				+ string.Join(", ", Kwoty.Select((k, i) => "@p" + (i + 3))) + ")";
			foreach (var o in okresy)
			{
				var wpisy = Procedures.Query(conn, @"SELECT r.*, w.GRej, g.Typ AS TypRej FROM fktRejestr r
					INNER JOIN fksWykazRej w ON w.NRej = r.NRej INNER JOIN fksGrupyRej g ON g.GRej = w.GRej
					WHERE r.OkrSpr = @p0 AND (@p1 = 1 OR r.JK = @p2) ORDER BY r.DataWystawienia, r.Faktura", o, wszystkie ? 1 : 0, jk);
				foreach (DataRow r in wpisy.Rows)
				{
					byte typ = Convert.ToByte(r["TypRej"]);
					var sumy = Kwoty.ToDictionary(k => k, k => (decimal?)null);
					foreach (DataRow l in Procedures.Query(conn, "SELECT VAT, GVat, Netto, Podatek FROM fktRejestrVAT WHERE UID=@p0", r["UID"]).Rows)
						foreach (DataRow a in alg.Rows)
						{
							if (Convert.ToByte(a["Typ"]) != typ || !Ma(a["GrupyRej"], r["GRej"]) || !Ma(a["TypyRej"], typ) || !Ma(a["Rejestry"], r["NRej"])
								|| !Ma(a["StawkiVAT"], l["VAT"]) || !Ma(a["GrupyVAT"], l["GVat"]))
								continue;
							int k = a["K"] == DBNull.Value ? 0 : Convert.ToInt32(a["K"]), v = a["V"] == DBNull.Value ? 0 : Convert.ToInt32(a["V"]);
							Dodaj(sumy, k > 0 ? "P_" + k : k == -1 ? Convert.ToString(a["Suma"]).Trim() : null, l["Netto"]);
							Dodaj(sumy, v > 0 ? "P_" + v : null, l["Podatek"]);
						}
					Procedures.Query(conn, wstaw, new object[] { r["UID"], o, typ }.Concat(Kwoty.Select(k => (object)sumy[k])).ToArray());
					if (o != okr) continue;

					var w = wynik.NewRow();
					w["UID"] = r["UID"];
					w["Typ"] = typ;
					w["TypJPK"] = r["TypJPK"] == DBNull.Value ? (byte)0 : Convert.ToByte(r["TypJPK"]);
					foreach (var c in new[] { "Faktura", "NIP", "NazwaK", "KodKraju", "DataWystawienia", "DataDostawy" }) w[c] = r[c];
					foreach (var k in Kwoty) w[k] = (object)sumy[k] ?? DBNull.Value;
					var znaczniki = Convert.ToString(r["Oznaczenia"]).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
					foreach (var z in Znaczniki) w[z] = znaczniki.Contains(z, StringComparer.OrdinalIgnoreCase);
					w["KorP"] = r["KorP"] != DBNull.Value && Convert.ToBoolean(r["KorP"]);
					wynik.Rows.Add(w);
				}
			}
			return wynik;
		}

		/// <summary>An empty list takes every value; else the value must be one of its comma-separated items.</summary>
		static bool Ma(object lista, object wartosc)
		{
			var s = Convert.ToString(lista).Trim();
			return s.Length == 0 || s.Split(',').Any(x => string.Equals(x.Trim(), Convert.ToString(wartosc).Trim(), StringComparison.OrdinalIgnoreCase));
		}

		static void Dodaj(Dictionary<string, decimal?> sumy, string kolumna, object kwota)
		{
			if (kolumna != null && sumy.ContainsKey(kolumna) && kwota != DBNull.Value)
				sumy[kolumna] = (sumy[kolumna] ?? 0m) + Convert.ToDecimal(kwota);
		}
	}
}
