// Stand-in for the host ERP's procedure rp_DokSprzedazy_VAT(UID, IsParagon, 0, 0): a sales document's totals by VAT
// rate, net (WN) and gross (WB), from its lines (tblDokSprzedazySzcz, src/sql/03_browser.sql); read by
// GARRILIA/F_JPK_OBROT.cs for the JPK_FA P_13/P_14 amounts. The VAT of a rate is computed once on its net total.
using System;
using System.Collections.Generic;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	internal static class rp_DokSprzedazy_VAT
	{
		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			var t = Procedures.Table(("VAT", typeof(string)), ("WN", typeof(decimal)), ("WB", typeof(decimal)));
			var netto = new Dictionary<string, decimal>();
			var stawki = new Dictionary<string, decimal>();
			foreach (DataRow r in rp_DokSprzedazy_szcz.Lines(conn, args[0]).Rows)
			{
				string vat = Convert.ToString(r["VAT"]);
				netto.TryGetValue(vat, out var wn);
				netto[vat] = wn + Math.Round(Convert.ToDecimal(r["Ilosc"]) * Convert.ToDecimal(r["CenaRN"]), 2, MidpointRounding.AwayFromZero);
				stawki[vat] = Convert.ToDecimal(r["Stawka"]);
			}
			foreach (var p in netto)
				t.Rows.Add(p.Key, p.Value, rp_DokSprzedazy_szcz.Brutto(p.Value, stawki[p.Key]));
			return t;
		}
	}
}
