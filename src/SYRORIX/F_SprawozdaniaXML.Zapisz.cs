using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Runs fkr_SprPodst for statement zest as the other builders do: a saved instance for this
        /// unit, year and period is reused, unless it was computed with other parameters and the
        /// user asks to compute again (a locked one is always reused). Returns the row of K/B
        /// columns, or null when the procedure returns none.
        /// </summary>
        private DataRow WierszSprPodst(byte zest, string tytul)
        {
            byte tz = (byte)(chZatw.Checked ? 1 : 0);
            byte bz = (byte)(chBZ.Checked ? 1 : 0);
            Guid uid = Guid.Empty;
            dt = TabelaSql(@"SELECT UID,DataK,OkrSprB,TylkoZatw,BezBZ,Blokada FROM fkrZest_n
                WHERE (Zestawienie = @Zest) AND (JK = @JK) AND (RokObr = @RokObr) AND (OkrSpr = @OkrSpr)",
                ("@Zest", zest), ("@JK", _JK), ("@RokObr", _RokObr ?? string.Empty), ("@OkrSpr", _OkrSpr ?? string.Empty));
            if (dt.Rows.Count > 0)
            {
                if (InnyOkres())
                {
                    if ((bool)dt.Rows[0]["Blokada"])
                    {
                        MessageBox.Show(infSprawozdanieNalInneParBlok, tytul, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uid = (Guid)dt.Rows[0]["UID"];
                    }
                    else if (MessageBox.Show(infSprawozdanieNalInnePar, tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        uid = (Guid)dt.Rows[0]["UID"];
                }
                else
                    uid = (Guid)dt.Rows[0]["UID"];
            }
            dt = TabelaSql("EXEC fkr_SprPodst @Zest,@JK,@RokObr,@Data,@OkrSprP,@TZ,2,1,@UID,0,@BZ",
                ("@Zest", zest), ("@JK", _JK), ("@RokObr", _RokObr ?? string.Empty), ("@Data", ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd")),
                ("@OkrSprP", _OkrSprP ?? string.Empty), ("@TZ", tz), ("@UID", uid == Guid.Empty ? DBNull.Value : (object)uid), ("@BZ", bz));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static DataTable TabelaSql(string sql, params (string nazwa, object wartosc)[] parametry)
        {
            DataTable wynik = new DataTable();
            try
            {
                using SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                foreach (var (nazwa, wartosc) in parametry) cmd.Parameters.AddWithValue(nazwa, wartosc);
                using SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(wynik);
            }
            catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            return wynik;
        }

        /// <summary>
        /// Fills a statement section from the procedure's row the way the other builders map it:
        /// positions are numbered in the order the model declares them, a parent before its
        /// children, and position n takes K{n} into KwotaA and B{n} into KwotaB (a NULL column
        /// leaves the amount as it was). Only the balance sheet's Aktywa and Pasywa totals come
        /// after their items (sumaNaKoncu). Returns the number of the next position.
        /// </summary>
        private static int WypelnijKwoty(object wezel, DataRow r, int n, bool sumaNaKoncu = false)
        {
            bool maKwoty = wezel.GetType().GetProperty("KwotaA") is PropertyInfo pa && pa.PropertyType == typeof(decimal);
            if (maKwoty && !sumaNaKoncu) UstawKwoty(wezel, r, n++);
            foreach (PropertyInfo p in PozycjeModelu(wezel.GetType()))
            {
                object dziecko = Activator.CreateInstance(p.PropertyType);
                n = WypelnijKwoty(dziecko, r, n);
                p.SetValue(wezel, dziecko);
            }
            if (maKwoty && sumaNaKoncu) UstawKwoty(wezel, r, n++);
            return n;
        }

        /// <summary>
        /// The item properties of a model class (those whose type carries KwotaA), base class
        /// first, each class in declaration order.
        /// </summary>
        private static PropertyInfo[] PozycjeModelu(Type t)
        {
            var typy = new System.Collections.Generic.List<Type>();
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType) typy.Insert(0, b);
            return typy.SelectMany(b => b.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                         .OrderBy(p => p.MetadataToken))
                       .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.PropertyType.IsClass && !p.PropertyType.IsAbstract
                                   && p.PropertyType.GetProperty("KwotaA")?.PropertyType == typeof(decimal))
                       .ToArray();
        }

        private static void UstawKwoty(object wezel, DataRow r, int n)
        {
            Type t = wezel.GetType();
            if (r.Table.Columns.Contains("K" + n) && r["K" + n] != DBNull.Value) t.GetProperty("KwotaA").SetValue(wezel, Convert.ToDecimal(r["K" + n]));
            if (r.Table.Columns.Contains("B" + n) && r["B" + n] != DBNull.Value) t.GetProperty("KwotaB").SetValue(wezel, Convert.ToDecimal(r["B" + n]));
        }

        /// <summary>
        /// Builds section wlasciwosc of the statement held in jednostka (of the type the schema
        /// version chose) from statement zest; podsekcja names the variant inside it (RZiSKalk,
        /// PrzeplywyPosr, ...). With no row from the procedure nothing is attached.
        /// </summary>
        private void ZapiszSekcje(object jednostka, string wlasciwosc, byte zest, string tytul, string podsekcja = null)
        {
            PropertyInfo p = jednostka.GetType().GetProperty(wlasciwosc);
            DataRow r = WierszSprPodst(zest, tytul);
            if (r == null) return;
            object sekcja = p.GetValue(jednostka) ?? Activator.CreateInstance(p.PropertyType);
            if (podsekcja == null && zest == 1)
            {
                // The balance sheet's Aktywa and Pasywa: their totals follow their items.
                int n = 1;
                foreach (PropertyInfo pb in PozycjeModelu(sekcja.GetType()))
                {
                    object czesc = Activator.CreateInstance(pb.PropertyType);
                    n = WypelnijKwoty(czesc, r, n, true);
                    pb.SetValue(sekcja, czesc);
                }
            }
            else if (podsekcja == null)
                WypelnijKwoty(sekcja, r, 1);
            else
            {
                PropertyInfo ps = sekcja.GetType().GetProperty(podsekcja);
                object wariant = Activator.CreateInstance(ps.PropertyType);
                WypelnijKwoty(wariant, r, 1);
                ps.SetValue(sekcja, wariant);
            }
            p.SetValue(jednostka, sekcja);
        }

        /// <summary>
        /// Balance sheet of a basic entity, schema 1.2 and 1.3 (XMLSprFin / XMLSprFin_1_3).
        /// </summary>
        private void ZapiszBilans()
        {
            ZapiszSekcje(jednostkaInna, "Bilans", 1, "Bilans");
        }

        private void ZapiszBilansInna_V20()
        {
            ZapiszSekcje(jednostkaInna, "Bilans", 1, "Bilans");
        }

        private void ZapiszBilans5()
        {
            ZapiszSekcje(skonsolidowanaJednostkaInna, "Bilans", 1, "Bilans");
        }

        /// <summary>
        /// wersja 0 the cost-of-sales variant (statement 2), 1 the nature-of-expense one (3).
        /// </summary>
        private void ZapiszRZiSInna_V20(short wersja)
        {
            if (wersja == 0) ZapiszSekcje(jednostkaInna, "RZiS", 2, "Rachunek zysków i strat", "RZiSKalk");
            else ZapiszSekcje(jednostkaInna, "RZiS", 3, "Rachunek zysków i strat", "RZiSPor");
        }

        private void ZapiszRZiS5(short wersja)
        {
            if (wersja == 0) ZapiszSekcje(skonsolidowanaJednostkaInna, "RZiS", 2, "Rachunek zysków i strat", "RZiSKalk");
            else ZapiszSekcje(skonsolidowanaJednostkaInna, "RZiS", 3, "Rachunek zysków i strat", "RZiSPor");
        }

        /// <summary>
        /// wersja 1 the indirect method (statement 4), otherwise the direct one (5).
        /// </summary>
        private void ZapiszRPPInna_V20(short wersja)
        {
            if (wersja == 1) ZapiszSekcje(jednostkaInna, "RPP", 4, "Rachunek przepływów pieniężnych", "PrzeplywyPosr");
            else ZapiszSekcje(jednostkaInna, "RPP", 5, "Rachunek przepływów pieniężnych", "PrzeplywyBezp");
        }

        private void ZapiszZWKJednInna_V20()
        {
            ZapiszSekcje(jednostkaInna, "ZWK", 6, "Zestawienie zmian w kapitale (funduszu) własnym");
        }
    }
}
