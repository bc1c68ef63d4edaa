/*
 * Loads the detailed sub-items of one financial statement line from the fkrZest_ns table, filtered
 * by a parent UID and the line number Lp1 and ordered by Lp. Each row becomes an object holding a
 * name and two amounts in one of three XML model families. The three methods run the same query
 * and mapping and differ only in the model types they build. Each one replaces the form's shared
 * dtPU field, which is left holding the rows of the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Net.Http.Headers;
using System.Net.Http;
using Microsoft.Win32;
using System.Management;
using System.Security.Cryptography;
using PostHog;
using System.Text.Json;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using lanroVio;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        #region metody danych

        private List<XMLSprFinSk.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajacaSk(int _Lp1, Guid _UIDs)
        {
            // Stays null when the query returns no rows, so callers get null rather than an empty
            // list.
            List<XMLSprFinSk.KwotyPozycjiSprawozdania> kps = null;

            dtPU = new DataTable();
            // The Guid is written in its default hyphenated form inside quotes and Lp1 as a bare
            // integer, and ORDER BY Lp fixes the order of the output list.
            string cS3 = string.Format(@"SELECT * FROM fkrZest_ns WHERE (UID_fkrZest_n='{0}') AND (Lp1={1}) ORDER By Lp", _UIDs, _Lp1);
            dtPU = CommonInfo.OpenSQLDataTable(cS3);
            if (dtPU.Rows.Count > 0)
            {
                // Convert.ToInt16 throws OverflowException if more than 32767 rows come back.
                short szt = Convert.ToInt16(dtPU.Rows.Count);

                kps = new List<XMLSprFinSk.KwotyPozycjiSprawozdania>();

                for (short i2 = 0; i2 < szt; i2++)// PozycjaUszcz_Row // tabela pozycji uszczegolowiajacych
                {

                    XMLSprFinSk.KwotyPozycjiSprawozdania kwp = new XMLSprFinSk.KwotyPozycjiSprawozdania();
                    // Nazwa is cast directly, so a NULL name throws InvalidCastException, unlike
                    // the amounts below.
                    kwp.NazwaPozycji = (string)dtPU.Rows[i2]["Nazwa"];

                    XMLSprFinSk.KwotyPozycji kp = new XMLSprFinSk.KwotyPozycji();
                    // Kwota1 goes to KwotaB and Kwota2 to KwotaA. A NULL amount leaves that
                    // property at its default. The lowercase "kwota2" still reads the Kwota2
                    // column because DataTable column names are matched case-insensitively.
                    if (dtPU.Rows[i2]["Kwota1"] != DBNull.Value)
                        kp.KwotaB = (decimal)dtPU.Rows[i2]["Kwota1"];
                    if (dtPU.Rows[i2]["Kwota2"] != DBNull.Value)
                        kp.KwotaA = (decimal)dtPU.Rows[i2]["kwota2"];

                    kwp.KwotyPozycji = kp;

                    kps.Add(kwp);

                }
            }
            return kps;
        }


        /// <summary>
        /// Same query and mapping as PozycjaUszczegolawiajacaSk, producing DefTypSprFin types
        /// instead.
        /// </summary>
        private List<DefTypSprFin.KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca(int _Lp1, Guid _UIDs)
        {
            List<DefTypSprFin.KwotyPozycjiSprawozdania> kps = null;

            dtPU = new DataTable();
            string cS3 = string.Format(@"SELECT * FROM fkrZest_ns WHERE (UID_fkrZest_n='{0}') AND (Lp1={1}) ORDER By Lp", _UIDs, _Lp1);
            // Overwrites dtPU, so any earlier table held in that field is replaced.
            dtPU = CommonInfo.OpenSQLDataTable(cS3);
            if (dtPU.Rows.Count > 0)
            {
                short szt = Convert.ToInt16(dtPU.Rows.Count);

                kps = new List<DefTypSprFin.KwotyPozycjiSprawozdania>();

                for (short i2 = 0; i2 < szt; i2++)// PozycjaUszcz_Row // tabela pozycji uszczegolowiajacych
                {

                    DefTypSprFin.KwotyPozycjiSprawozdania kwp = new DefTypSprFin.KwotyPozycjiSprawozdania();
                    kwp.NazwaPozycji = (string)dtPU.Rows[i2]["Nazwa"];

                    DefTypSprFin.KwotyPozycji kp = new DefTypSprFin.KwotyPozycji();
                    // The casts to decimal need the amount columns to come back as decimal values,
                    // otherwise they throw.
                    if (dtPU.Rows[i2]["Kwota1"] != DBNull.Value)
                        kp.KwotaB = (decimal)dtPU.Rows[i2]["Kwota1"];
                    if (dtPU.Rows[i2]["Kwota2"] != DBNull.Value)
                        kp.KwotaA = (decimal)dtPU.Rows[i2]["kwota2"];

                    kwp.KwotyPozycji = kp;

                    kps.Add(kwp);

                }
            }
            return kps;
        }

        /// <summary>
        /// Same query and mapping again, producing XMLStrukturyDanychSprFin types.
        /// </summary>
        private List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_V20(int _Lp1, Guid _UIDs)
        {
            List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania> kps = null;

            dtPU = new DataTable();
            string cS3 = string.Format(@"SELECT * FROM fkrZest_ns WHERE (UID_fkrZest_n='{0}') AND (Lp1={1}) ORDER By Lp", _UIDs, _Lp1);
            dtPU = CommonInfo.OpenSQLDataTable(cS3);
            if (dtPU.Rows.Count > 0)
            {
                short szt = Convert.ToInt16(dtPU.Rows.Count);

                kps = new List<XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania>();

                for (short i2 = 0; i2 < szt; i2++)// PozycjaUszcz_Row // tabela pozycji uszczegolowiajacych
                {

                    XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania kwp = new XMLStrukturyDanychSprFin.TKwotyPozycjiSprawozdania();
                    kwp.NazwaPozycji = (string)dtPU.Rows[i2]["Nazwa"];

                    XMLStrukturyDanychSprFin.TKwotyPozycji kp = new XMLStrukturyDanychSprFin.TKwotyPozycji();
                    // For example, a row with Kwota1 = 100 and a NULL Kwota2 gives KwotaB = 100,
                    // with KwotaA left at its default.
                    if (dtPU.Rows[i2]["Kwota1"] != DBNull.Value)
                        kp.KwotaB = (decimal)dtPU.Rows[i2]["Kwota1"];
                    if (dtPU.Rows[i2]["Kwota2"] != DBNull.Value)
                        kp.KwotaA = (decimal)dtPU.Rows[i2]["kwota2"];

                    kwp.KwotyPozycji = kp;

                    kps.Add(kwp);

                }
            }
            // Null for no matching rows, otherwise one item per row in Lp order.
            return kps;
        }

        #endregion

    }
}
