/*
 * Builds the header (Naglowek) of an XML financial statement for each kind of reporting entity and
 * schema version, and keeps the list of supplementary files attached to that statement. Each
 * ZapiszNaglowek method fills a header from the three date pickers, _RokObr and the previous-year
 * symbol from SymbolRokuPoprz. It then attaches the header to a root object that must already
 * exist in the matching field, such as jednostkaMala. The add, edit and delete handlers change
 * rows through bsListaDodInf, and UpdateInfUzup rebuilds the whole list from dtListaDodInf. That
 * list is serialized into the Objasnienia column of drvW and stored with SaveSW.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {

        #region F_SprawozdaniaXML

        /// <summary>
        /// Returns the symbol of the tblOkresySpraw period whose date range contains the
        /// fksOkresySpraw period with symbol _OkrSprP, or an empty string when no such value comes
        /// back.
        /// </summary>
        private string SymbolRokuPoprz()
        {
            // Apostrophes are doubled so the symbol stays inside the SQL string literal, e.g. O'X
            // becomes 'O''X'. A null _OkrSprP is searched as an empty symbol. A null or non-string
            // result becomes an empty string, so headers never get null here.
            return CommonInfo.ReturnSingleValueFromSQL(string.Format(
                       @"select OS.Symbol from tblOkresySpraw OS
                            INNER JOIN fksOkresySpraw FS ON FS.DataOd>=OS.DataOd AND FS.DataDo<=OS.DataDo AND FS.Symbol='{0}'",
                       (_OkrSprP ?? string.Empty).Replace("'", "''"))) as string ?? string.Empty;
        }

        /// <summary>
        /// Builds the header for the "other entity" statement, choosing the schema by the runtime
        /// type of jednostkaInna rather than by _wersjaSpr.
        /// </summary>
        private void ZapiszNaglowek1()
        {
            // If jednostkaInna matches none of the three types, or is null, no branch runs and
            // both jednostkaInnaNaglowek and the root keep their previous values.
            if (jednostkaInna is XMLSprFin.JednostkaInna jednostkaInnaTyped)
            {
                // The jednostkaInnaNaglowek field is replaced on every call and is cast back to
                // the concrete header type at each assignment.
                jednostkaInnaNaglowek = new XMLSprFin.JednostkaInnaNaglowek();
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).DataSporzadzenia = (DateTime)dtpDataSp.Value;
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresDo = (DateTime)dtpDataDo.Value;
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresOd = (DateTime)dtpDataOd.Value;
                // Schema 1-2 of this statement: system code SFJINZ (1), variant 1.
                var kodSpr = new XMLSprFin.KodSprawozdania();
                kodSpr.kodSystemowy = "SFJINZ (1)";
                kodSpr.wersjaSchemy = "1-2";
                kodSpr.Value = "SprFinJednostkaInnaWZlotych";
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).KodSprawozdania = (XMLSprFin.KodSprawozdania)kodSpr;
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuBiez = _RokObr;
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                ((XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek).WariantSprawozdania = (byte)1;
                ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek = (XMLSprFin.JednostkaInnaNaglowek)jednostkaInnaNaglowek;
            }
            else if (jednostkaInna is XMLSprFin_1_3.JednostkaInna)
            {
                // Same fields as the 1-2 branch, but with the 1-3 types and schema version 1-3.
                jednostkaInnaNaglowek = new XMLSprFin_1_3.JednostkaInnaNaglowek();
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).DataSporzadzenia = (DateTime)dtpDataSp.Value;
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresDo = (DateTime)dtpDataDo.Value;
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresOd = (DateTime)dtpDataOd.Value;
                var kodSpr = new XMLSprFin_1_3.KodSprawozdania();
                kodSpr.kodSystemowy = "SFJINZ (1)";
                kodSpr.wersjaSchemy = "1-3";
                kodSpr.Value = "SprFinJednostkaInnaWZlotych";
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).KodSprawozdania = (XMLSprFin_1_3.KodSprawozdania)kodSpr;
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuBiez = _RokObr;
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                ((XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek).WariantSprawozdania = (byte)1;
                ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek = (XMLSprFin_1_3.JednostkaInnaNaglowek)jednostkaInnaNaglowek;
            }
            else if (jednostkaInna is XMLSprFinJIN.TJednostkaInna jednostkaInnaTyped2)
            {
                // The TJednostkaInna root uses system code SFJINZ (2), schema 1-0E and variant 2.
                // The other two branches use variant 1.
                jednostkaInnaNaglowek = new XMLSprFinJIN.JednostkaInnaNaglowek();
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).DataSporzadzenia = (DateTime)dtpDataSp.Value;
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresDo = (DateTime)dtpDataDo.Value;
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).OkresOd = (DateTime)dtpDataOd.Value;
                var kodSpr = new XMLSprFinJIN.KodSprawozdania();
                kodSpr.kodSystemowy = "SFJINZ (2)";
                kodSpr.wersjaSchemy = "1-0E";
                kodSpr.Value = "SprFinJednostkaInnaWZlotych";
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).KodSprawozdania = (XMLSprFinJIN.KodSprawozdania)kodSpr;
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuBiez = _RokObr;
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                ((XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek).WariantSprawozdania = (byte)2;
                ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek = (XMLSprFinJIN.JednostkaInnaNaglowek)jednostkaInnaNaglowek;
            }
        }

        /// <summary>
        /// Builds the small-entity header. Here the branch is picked by _wersjaSpr, so
        /// jednostkaMala must already hold the root type of that version, or the cast at the end
        /// throws.
        /// </summary>
        private void ZapiszNaglowek2()
        {
            // Version 1-2: the JednostkaMalaNaglowek header on a JednostkaMala root, code SFJMAZ
            // (1).
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
            {
                var kod = new XMLSprFinMala.KodSprawozdania();
                kod.kodSystemowy = "SFJMAZ (1)";
                kod.Value = "SprFinJednostkaMalaWZlotych";
                var nInna = new XMLSprFinMala.JednostkaMalaNaglowek();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-2";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek = nInna;
            }
            else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
            {
                // Version 1-3 reuses the XMLSprFinMala code type but needs the _1_3 header and the
                // JednostkaMala_1_3 root.
                var kod = new XMLSprFinMala.KodSprawozdania();
                kod.kodSystemowy = "SFJMAZ (1)";
                kod.Value = "SprFinJednostkaMalaWZlotych";
                var nInna = new XMLSprFinMala.JednostkaMalaNaglowek_1_3();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-3";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).Naglowek = nInna;
            }
            else
            {
                // Every version other than v1_2 and v1_3 ends here and uses the XMLSprFinJM types
                // with schema 1-0E, code SFJMAZ (2) and variant 2.
                var kod = new XMLSprFinJM.KodSprawozdania();
                kod.kodSystemowy = "SFJMAZ (2)";
                kod.Value = "SprFinJednostkaMalaWZlotych";
                var nInna = new XMLSprFinJM.TJednostkaMalaNaglowek();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-0E";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 2;
                ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek = nInna;
            }
        }

        /// <summary>
        /// Builds the micro-entity header the same way as ZapiszNaglowek2. jednostkaMikro must hold
        /// the root type for _wersjaSpr.
        /// </summary>
        private void ZapiszNaglowek3()
        {
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
            {
                // Version 1-2: JednostkaMikroNaglowek on a JednostkaMikro root, code SFJMIZ (1).
                var kod = new XMLSprFinMikro.KodSprawozdania();
                kod.kodSystemowy = "SFJMIZ (1)";
                kod.Value = "SprFinJednostkaMikroWZlotych";
                var nInna = new XMLSprFinMikro.JednostkaMikroNaglowek();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-2";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek = nInna;
            }
            else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
            {
                // Version 1-3 keeps the XMLSprFinMikro code type but needs
                // JednostkaMikroNaglowek_1_3 and a JednostkaMikro_1_3 root.
                var kod = new XMLSprFinMikro.KodSprawozdania();
                kod.kodSystemowy = "SFJMIZ (1)";
                kod.Value = "SprFinJednostkaMikroWZlotych";
                var nInna = new XMLSprFinMikro.JednostkaMikroNaglowek_1_3();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-3";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).Naglowek = nInna;
            }
            else
            {
                // Every other version uses the XMLSprFinJMik types, schema 1-0E, code SFJMIZ (2)
                // and variant 2.
                var kod = new XMLSprFinJMik.KodSprawozdania();
                kod.kodSystemowy = "SFJMIZ (2)";
                kod.Value = "SprFinJednostkaMikroWZlotych";
                var nInna = new XMLSprFinJMik.TJednostkaMikroNaglowek();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                kod.wersjaSchemy = "1-0E";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 2;
                ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek = nInna;
            }
        }

        /// <summary>
        /// Builds the consolidated statement header. Both branches use code SFSINZ (1) and variant
        /// 1 and differ only in schema version and header and root types.
        /// skonsolidowanaJednostkaInna must hold the matching root type, or the cast throws.
        /// </summary>
        private void ZapiszNaglowek5()
        {
            // Every version other than v1_2 goes to the else branch: the 1-3 header of the
            // SkonsolidowanaJednostkaInna_1_3 root.
            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
            {
                var nInna = new XMLSprFinSk.SkonsolidowanyNaglowek();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                var kod = new XMLSprFinSk.KodSprawozdania();
                kod.kodSystemowy = "SFSINZ (1)";
                kod.wersjaSchemy = "1-2";
                kod.Value = "SprFinSkonsolidowanaJednostkaInnaWZlotych";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek = nInna;
            }
            else
            {
                var nInna = new XMLSprFinSk.SkonsolidowanyNaglowek_1_3();
                nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
                nInna.OkresDo = (DateTime)dtpDataDo.Value;
                nInna.OkresOd = (DateTime)dtpDataOd.Value;
                var kod = new XMLSprFinSk.KodSprawozdania();
                kod.kodSystemowy = "SFSINZ (1)";
                kod.wersjaSchemy = "1-3";
                kod.Value = "SprFinSkonsolidowanaJednostkaInnaWZlotych";
                nInna.KodSprawozdania = kod;
                nInna.SYRORIX_SymbolRokuBiez = _RokObr;
                nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
                nInna.WariantSprawozdania = 1;
                ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek = nInna;
            }
        }

        /// <summary>
        /// Builds the issuer statement header. There is a single schema (1-0E, code SFE (1),
        /// variant 1), so there is no version branch and no cast. jednostkaEmitent must not be
        /// null.
        /// </summary>
        private void ZapiszNaglowek7()
        {
            var nInna = new XMLSprFinEmitent.JednostkaEmitentNaglowek();
            nInna.DataSporzadzenia = (DateTime)dtpDataSp.Value;
            nInna.OkresDo = (DateTime)dtpDataDo.Value;
            nInna.OkresOd = (DateTime)dtpDataOd.Value;
            var kod = new XMLSprFinEmitent.KodSprawozdania();
            kod.kodSystemowy = "SFE (1)";
            kod.wersjaSchemy = "1-0E";
            kod.Value = "SprFinJednostkaEmitent";
            nInna.KodSprawozdania = kod;
            nInna.SYRORIX_SymbolRokuBiez = _RokObr;
            nInna.SYRORIX_SymbolRokuPoprz = SymbolRokuPoprz();
            nInna.WariantSprawozdania = (byte)1;
            jednostkaEmitent.Naglowek = nInna;
        }

        /// <summary>
        /// Opens the add-info dialog for a new row (addNew true) or for the current row, writes the
        /// result back through bsListaDodInf, then reserializes and saves the list.
        /// </summary>
        private void AddEditInfUzup(bool addNew)
        {
            string filePathU = string.Empty;
            string fileNameU = string.Empty;
            int jkU = -1;
            // Null when the list has no current row. In that case the dialog opens with the empty
            // defaults set above.
            DataRowView drw = (DataRowView)bsListaDodInf.Current;
            if (!addNew && drw != null)
            {
                // JK is read only for consolidated statements. A DBNull JK becomes -1, the same
                // value used for a new row.
                if (_TypSpr == TypSpraw.Skonsolidowane)
                    jkU = drw["JK"] == DBNull.Value ? -1 : (int)drw["JK"];
                // The dialog gets the full path of the existing file. The casts throw if FilePath
                // or FileName holds DBNull.
                fileNameU = Path.Combine((string)drw["FilePath"], (string)drw["FileName"]);
                // filePathU is filled from the FileDescr column and passed to the dialog in that
                // position.
                filePathU = (string)drw["FileDescr"];
            }

            using (F_SprawozdaniaXML_AddInfDod f_AddXMLDod = new F_SprawozdaniaXML_AddInfDod(_JK, _RokObr, jkU, fileNameU, filePathU, _TypSpr))
            {
                // A cancelled dialog changes nothing. For an add, the row is created only after
                // OK, so cancelling leaves no empty row behind.
                if (f_AddXMLDod.ShowDialog() == DialogResult.OK)
                {
                    if (addNew)
                    {
                        // AddNew appends a row and makes it current, so drw is re-read to point at
                        // that new row.
                        bsListaDodInf.AddNew();
                        drw = (DataRowView)bsListaDodInf.Current;
                    }
                    drw.BeginEdit();
                    // JK and the unit name are stored only for consolidated statements, matching
                    // what UpdateInfUzup reads back.
                    if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        drw["JK"] = f_AddXMLDod.GetJK;
                        drw["Nazwa"] = f_AddXMLDod.GetJKName;
                    }

                    drw["FileName"] = f_AddXMLDod.GetFileName;
                    drw["FilePath"] = f_AddXMLDod.GetFilePath;
                    drw["FileDescr"] = f_AddXMLDod.GetDescription;

                    // EndEdit commits the pending row to dtListaDodInf before UpdateInfUzup walks
                    // the table's rows.
                    bsListaDodInf.EndEdit();
                    UpdateInfUzup();
                }
            }
        }

        /// <summary>
        /// Removes the current row and stores the shortened list. It does nothing when there is no
        /// current row.
        /// </summary>
        private void DeleteItInfUzup()
        {
            if (bsListaDodInf.Current != null)
            {
                bsListaDodInf.RemoveCurrent();
                // Commits the removal before UpdateInfUzup reads the table.
                bsListaDodInf.EndEdit();
                UpdateInfUzup();
            }
        }

        /// <summary>
        /// Rebuilds the whole supplementary-file list from dtListaDodInf and writes it as XML into
        /// Objasnienia of drvW. An empty list gives DBNull.
        /// </summary>
        private void UpdateInfUzup()
        {
            List<DodInfUzup> lDodInfUzup = new List<DodInfUzup>();
            // The full table is read on every call, so the stored XML always reflects every row,
            // not just the changed one.
            for (int i = 0; i < dtListaDodInf.Rows.Count; i++)
            {
                DodInfUzup dodInfUzup = new DodInfUzup();
                if (_TypSpr == TypSpraw.Skonsolidowane)
                {
                    // DBNull JK maps to a null int?, and a missing name, file name, path or
                    // description becomes an empty string.
                    dodInfUzup.JK = dtListaDodInf.Rows[i]["JK"] == DBNull.Value ? null : (int?)dtListaDodInf.Rows[i]["JK"];
                    dodInfUzup.NazwaJK = dtListaDodInf.Rows[i]["Nazwa"] as string ?? string.Empty;
                }
                dodInfUzup.FileName = dtListaDodInf.Rows[i]["FileName"] as string ?? string.Empty;
                dodInfUzup.FilePath = dtListaDodInf.Rows[i]["FilePath"] as string ?? string.Empty;
                dodInfUzup.FileDescr = dtListaDodInf.Rows[i]["FileDescr"] as string ?? string.Empty;
                lDodInfUzup.Add(dodInfUzup);
            }

            var listaDodInf = new ListaDodInf();
            listaDodInf.DodInf = lDodInfUzup;
            // With no rows, no XML is produced and Objasnienia is cleared below instead.
            if (lDodInfUzup.Count > 0)
            {
                string s = string.Empty;
                try
                {
                    XmlSerializer x = new XmlSerializer<ListaDodInf>();
                    using (var sw = new StringWriter())
                    {
                        // Mapping the empty prefix to an empty namespace keeps XmlSerializer from
                        // adding the xsi and xsd namespace declarations to the root element.
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        ns.Add("", "");
                        x.Serialize(sw, listaDodInf, ns);
                        s = sw.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and the method returns before SaveSW, so nothing is saved
                    // for this change.
                    MessageBox.Show("Błąd aktualizacji plików: " + ex.Message);
                    return;
                }

                // A failed serialization returns above without saving, so the stored list is
                // kept. An empty s clears Objasnienia rather than giving it partial text.
                if (s != string.Empty)
                    drvW["Objasnienia"] = s;
                else
                    drvW["Objasnienia"] = DBNull.Value;
            }
            else
                drvW["Objasnienia"] = DBNull.Value;

            // The statement is saved after every add, edit or delete, including when the list is
            // empty. It is not saved when serialization failed.
            SaveSW();
        }

        #endregion 

    }
}
