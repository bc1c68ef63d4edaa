// Stand-in for the host ERP's procedure rp_DokSprzedazy_szcz(UID, IsParagon, 0, 0): the lines of a sales document
// (tblDokSprzedazySzcz, src/sql/03_browser.sql) with net and gross unit prices and values; read by
// GARRILIA/F_JPK_OBROT.cs for the JPK_FA invoice lines. Gross = net + VAT at the tslVAT rate, rounded to grosze.
using System;
using System.Data;

namespace Microsoft.Data.SqlClient
{
	internal static class rp_DokSprzedazy_szcz
	{
		internal static DataTable Run(SqlConnection conn, object[] args)
		{
			var t = Procedures.Table(("Lp", typeof(short)), ("Nazwa", typeof(string)), ("JM", typeof(string)), ("Ilosc", typeof(decimal)),
				("CenaRN", typeof(decimal)), ("CenaRB", typeof(decimal)), ("WTN", typeof(decimal)), ("WTB", typeof(decimal)), ("VAT", typeof(string)));
			foreach (DataRow r in Lines(conn, args[0]).Rows)
			{
				decimal ilosc = Convert.ToDecimal(r["Ilosc"]), cena = Convert.ToDecimal(r["CenaRN"]), stawka = Convert.ToDecimal(r["Stawka"]);
				decimal wtn = Math.Round(ilosc * cena, 2, MidpointRounding.AwayFromZero);
				t.Rows.Add(r["Lp"], r["Nazwa"], r["JM"], ilosc, cena, Brutto(cena, stawka), wtn, Brutto(wtn, stawka), r["VAT"]);
			}
			return t;
		}

		internal static decimal Brutto(decimal netto, decimal stawka) => netto + Math.Round(netto * stawka / 100m, 2, MidpointRounding.AwayFromZero);

		internal static DataTable Lines(SqlConnection conn, object uid) => Procedures.Query(conn,
			@"SELECT S.Lp, S.Nazwa, S.JM, ISNULL(S.Ilosc, 0) AS Ilosc, ISNULL(S.CenaRN, 0) AS CenaRN, S.VAT, ISNULL(V.Stawka, 0) AS Stawka
			FROM tblDokSprzedazySzcz S LEFT JOIN tslVAT V ON V.VAT = S.VAT WHERE S.UID_DokSprzedazy = @p0 ORDER BY S.Lp, S.ID", uid);
	}
}
