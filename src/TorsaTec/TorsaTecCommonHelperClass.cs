/*
 * Static helpers for a client table, for an XML store of declarations and invoices, for KSeF
 * invoice files and for Base64 text. Client lookups and inserts, and the declaration store, go
 * through CommonInfo, sharing its connection (Conn) and the current user (LoginName). A KSeF file
 * is checked for form version 3 before it is deserialized. Payment data is matched to rows of
 * tslSposobyZaplat: the public method loads the table once per call, then the private overload
 * tries the KSeF symbol, then the normalized description, then a keyword guess. The Base64 helpers
 * accept either alphabet on input and emit Base64Url, which the verification URL builder relies
 * on.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TorsaTec
{
    internal static class TorsaTecCommonHelperClass
    {
        /// <summary>
        /// Returns current clients (Aktualny=1) whose stripped NIP equals the argument and who are
        /// their own payer, meaning IDPlatnika is null or equal to IDOdbiorcy. Rows are ordered by
        /// IDOdbiorcy. A null NIP is searched as an empty string, and single quotes are doubled to
        /// fit the SQL literal. Zmiany is always a false bit column.
        /// </summary>
        public static DataTable ZnajdzIDKlientaPoNIP(string NIP)
        {
            return CommonInfo.OpenSQLDataTable("select IDOdbiorcy, NIP_BEZ AS NIP, Nazwa_Firmy AS Nazwa, Ulica, Kod_Pocztowy AS Kod, Miasto, CAST(0 AS BIT) AS Zmiany " +
                                    "from tblKlienci where Aktualny=1 AND NIP_BEZ='" + (NIP ?? "").Replace("'", "''") + "' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDODbiorcy ORDER BY IDOdbiorcy ", false, null);
        }

        /// <summary>
        /// Inserts one client row and returns the caller's IDOdbiorcy if a row was written,
        /// otherwise -1; no identity value is read back. ExecuteNonQuery does not open a
        /// connection, so CommonInfo.Conn must already be open. SqlException is passed to
        /// CommonInfo.SQLErrorHandlerMsg and the method returns -1. Aktualizacja is set on the
        /// server by GETDATE().
        /// </summary>
        public static int DodajKlienta(string statusKlienta, string typKlienta, string akronim, int IDOdbiorcy, int? IDPlatnika, string nazwaFirmy, string ulica, string miasto, string? kodPoczt, string idKraju, string NIP, string PESEL, string email, string ID_UKlienta,
                 string region, string grupa, string kanal, string obszar, string zrzeszenie, System.Guid UID)
        {
            int IDNowego = -1;
            SqlCommand cmd = new SqlCommand("insert into tblKlienci (StatusKlienta, Typ_Klienta, Akronim, IDOdbiorcy, IDPlatnika, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ, NIP, PESEL, EMAIL,ID_UKlienta, Region, Grupa, Kanal, Obszar, Zrzeszenie, UID, AKtualizacja, Uzytkownik)\r\n                                                  VALUES (@StatusKlienta,@TypKlienta,@Akronim, @IDOdbiorcy, @IDPlatnika, @NazwaFirmy, @Ulica, @Miasto, @kodPoczt, @IDKraju, @NIP_BEZ, @NIP, @PESEL, @EMAIL, @ID_UKlienta, @Region, @Grupa, @Kanal, @Obszar, @Zrzeszenie, @UID, GETDATE(), @Uzytkownik)", CommonInfo.Conn);

            SqlParameter par = new SqlParameter("@StatusKlienta", SqlDbType.NVarChar);
            par.Value = statusKlienta;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@TypKlienta", SqlDbType.NVarChar);
            par.Value = typKlienta;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Akronim", SqlDbType.VarChar);
            par.Value = akronim;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@IDOdbiorcy", SqlDbType.Int);
            par.Value = IDOdbiorcy;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@IDPlatnika", SqlDbType.Int);
            // A missing payer is stored as SQL NULL, which ZnajdzIDKlientaPoNIP treats through
            // ISNULL as the client paying for itself.
            par.Value = (IDPlatnika != null ? (int)IDPlatnika : DBNull.Value);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@NazwaFirmy", SqlDbType.NVarChar);
            par.Value = nazwaFirmy;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Ulica", SqlDbType.NVarChar);
            // Street goes through Left(50) as given, while a null city is replaced with "-" before
            // Left(40).
            par.Value = ulica.Left(50);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Miasto", SqlDbType.NVarChar);
            par.Value = (miasto ?? "-").Left(40);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@kodPoczt", SqlDbType.NVarChar);
            // A null postal code, or one that ToNullIfWhiteSpace turns into null, becomes DBNull,
            // so the column is NULL rather than blank.
            par.Value = kodPoczt?.ToNullIfWhiteSpace() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@IDKraju", SqlDbType.NVarChar);
            par.Value = idKraju;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@NIP", SqlDbType.NVarChar);
            // NIP must not be null, because the NIP_BEZ value below calls Replace on it.
            par.Value = NIP.Left(19);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@NIP_BEZ", SqlDbType.NVarChar);
            // NIP_BEZ drops spaces, hyphens and dots before Left(15); for example "123-456-78-90"
            // becomes "1234567890". This is the column that ZnajdzIDKlientaPoNIP compares against.
            par.Value = NIP.Replace(" ", "").Replace("-", "").Replace(".", "").Left(15);
            cmd.Parameters.Add(par);
            par = new SqlParameter("@PESEL", SqlDbType.VarChar);
            // From here on, each optional text uses one pattern: null, or a value that
            // ToNullIfEmpty maps to null, is sent as DBNull.
            par.Value = PESEL?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@EMAIL", SqlDbType.NVarChar);
            par.Value = email?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@ID_UKlienta", SqlDbType.VarChar);
            par.Value = ID_UKlienta?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Region", SqlDbType.VarChar);
            par.Value = region?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Grupa", SqlDbType.VarChar);
            par.Value = grupa?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Kanal", SqlDbType.VarChar);
            par.Value = kanal?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Obszar", SqlDbType.VarChar);
            par.Value = obszar?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Zrzeszenie", SqlDbType.VarChar);
            par.Value = zrzeszenie?.ToNullIfEmpty() ?? (object)DBNull.Value;
            cmd.Parameters.Add(par);
            par = new SqlParameter("@UID", SqlDbType.NVarChar);
            // Guid.ToString() gives the hyphenated form without braces, so the stored UID is
            // wrapped in braces, like "{xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}".
            par.Value = "{" + UID.ToString() + "}";
            cmd.Parameters.Add(par);
            par = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
            par.Value = CommonInfo.LoginName;
            cmd.Parameters.Add(par);
            try
            {
                // A count above zero means the insert happened; the same IDOdbiorcy passed in is
                // used as the result.
                if (cmd.ExecuteNonQuery() > 0) IDNowego = IDOdbiorcy;
                else IDNowego = -1;
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
            }
            return IDNowego;
        }

        /// <summary>
        /// Stores the text of an XML file in tblDeklaracje and returns the row ID, or -1 after a
        /// SqlException. It first looks for an unreferenced row (REFID IS NULL) with the same
        /// module, JK, TypDok, period, version and purpose. If one exists, the user is asked
        /// whether to delete it; answering no returns the existing ID and skips the insert.
        /// </summary>
        public static int SaveXMLToDatabase(string fileName, short currID, string typ, string kodFormularza, sbyte wariantFormularza,
            sbyte celZlozenia, DateTime odDnia, DateTime doDnia, bool tymczasowyPlik, bool automatycznieUsun)
        {
            int IDZapisanego = -1;
            BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();

            string sSQL = "SELECT ID FROM tblDeklaracje WHERE Modul='{0}' AND JK={1} AND TypDok='{2}' AND Okres = '{3}' AND Wersja={4} AND Cel={5} AND REFID IS NULL";

            // If the lookup helper returns null, Convert.ToInt32 yields 0, and no duplicate is
            // assumed.
            int ID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(sSQL, "RENRONEX-FK", currID, (typ ?? "").Replace("'", "''"),
                (typ == "J") ? $"{odDnia:yyyy-MM-dd} - {doDnia:yyyy-MM-dd}" : $"{odDnia:yyyy-MM-dd}"
                , wariantFormularza, celZlozenia)));
            if (ID > 0)
            {
                // The prompt says "deklaracja" for typ "J" and "faktura" otherwise; answering yes
                // deletes the old row and continues to the insert.
                if (gnMsgBox.MsgBox.YesNo("Istnieje już taka " + ((typ == "J") ? "deklaracja" : "faktura") + " w buforze, czy skasować poprzednią?", "Uwaga"))
                    CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblDeklaracje WHERE ID={0}", ID));
                else
                    return ID;
            }

            // ID=-1 returns no rows, so Fill only loads the table schema.
            sSQL = "select * from tblDeklaracje WHERE ID=-1";
            try
            {
                // Create new DataAdapter
                using (SqlDataAdapter a = new SqlDataAdapter(
                        new SqlCommand(sSQL, CommonInfo.Conn)
                    ))
                {
                    // AddWithKey also loads key information, so the ID column is present in the
                    // DataTable to receive the new identity.
                    a.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    SqlCommand cmd = new SqlCommand("insert into tblDeklaracje\r\n                                                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, \r\n                                                         WersjaB, Status, RefID, UPO, ZawartoscUPO, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, \r\n                                                        @WersjaB, @Status, @RefID, @UPO, @ZawartoscUPO, @Aktualizacja, @Uzytkownik)\r\n                                                        SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);

                    // Each parameter is bound by SourceColumn to the same-named DataTable column,
                    // using the Current row version. Columns not assigned below (WersjaB, Status,
                    // RefID, UPO, ZawartoscUPO) keep the new row's DBNull and are inserted as
                    // NULL.
                    string name = "Modul";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "JK";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "DataW";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "TypDok";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Typ";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Wersja";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.TinyInt));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Cel";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Okres";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Plik";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Zawartosc";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "WersjaB";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Status";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.SmallInt));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "RefID";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "UPO";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "ZawartoscUPO";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Aktualizacja";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    name = "Uzytkownik";
                    cmd.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                    cmd.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                    cmd.Parameters["@" + name].SourceColumn = name;

                    // Insert the InsertCommand
                    a.InsertCommand = cmd;

                    // Filling from the empty result creates the columns the new row is written
                    // into.
                    a.Fill(dt);
                    bs.DataSource = dt;
                    try
                    {
                        // Finally, let's add a new row to the DataTable containing some information, and update the database
                        bs.AddNew();
                        DataRowView cur = bs.Current as DataRowView;
                        cur.BeginEdit();
                        cur["Modul"] = "RENRONEX-FK";
                        cur["DataW"] = DateTime.Now;
                        cur["TypDok"] = typ;
                        cur["JK"] = currID;
                        cur["Typ"] = kodFormularza;
                        cur["Okres"] = (typ == "J") ? $"{odDnia:yyyy-MM-dd} - {doDnia:yyyy-MM-dd}" : $"{odDnia:yyyy-MM-dd}";
                        cur["Wersja"] = wariantFormularza;
                        cur["Cel"] = celZlozenia;

                        // For a temporary file, the stored name is built as kodFormularza plus "
                        // yyyy-MM-dd-yyyy-MM-dd" for the two dates, because the temporary file's
                        // own name is not used.
                        if (tymczasowyPlik)
                            cur["Plik"] = kodFormularza + String.Format(" {0:yyyy-MM-dd}-{1:yyyy-MM-dd}", odDnia, doDnia);
                        else
                            cur["Plik"] = Path.GetFileName(fileName);

                        // The whole file is read as UTF-8 text into Zawartosc. An I/O error here
                        // is not a SqlException, so neither catch block handles it.
                        cur["Zawartosc"] = File.ReadAllText(fileName, Encoding.UTF8);
                        cur["Aktualizacja"] = DateTime.Now;
                        cur["Uzytkownik"] = CommonInfo.LoginName;
                        bs.EndEdit();
                        // Update runs only InsertCommand, for the single Added row.
                        a.Update(dt);
                        // The file is deleted only after Update succeeds; a SqlException from
                        // Update skips both the delete and the ID read.
                        if (automatycznieUsun) File.Delete(fileName);

                        // cur["ID"] now holds the identity mapped back from the SELECT at the end
                        // of the insert.
                        IDZapisanego = (int)cur["ID"];

                    }
                    catch (SqlException err)
                    {
                        System.Windows.Forms.MessageBox.Show(err.Message);
                    }
                }
            }
            catch (SqlException err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return IDZapisanego;
        }

        /// <summary>
        /// Loads a KSeF invoice file and returns it deserialized as Faktura_v3, or null after
        /// showing a message. An XmlDocument pass first checks that the KodFormularza element has
        /// kodSystemowy "FA (3)". Only then is the file opened a second time, as a stream, for the
        /// serializer.
        /// </summary>
        public static KSEF20.Faktura_v3? OpenKSEFXML(string pathToXML)
        {
            string msgText = "Plik nie zawiera faktury KSEF";
            FileStream? fileStream = null;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathToXML);
                XmlElement? root = xmlDoc.DocumentElement;
                string i = "";
                // The namespace prefix is taken from the root's first child and reused for the tag
                // search. For example, prefix "tns" searches "tns:KodFormularza". With no prefix,
                // or no child, the unprefixed name is used.
                XmlNode? first = root!.FirstChild;
                if (first is not null)
                {
                    i = first.Prefix;
                    if (i != "")
                    {
                        i += ":";
                    }
                }
                XmlNodeList? elementsByTagName = xmlDoc.GetElementsByTagName(i + "KodFormularza");
                // GetElementsByTagName returns an empty list, not null, when nothing matches, so
                // this check catches a file without the form code.
                if (elementsByTagName?.Count == 0)
                {
                    gnMsgBox.MsgBox.Show(msgText);
                    return null;
                }
                if (elementsByTagName?[0]?.Attributes?.Count == 0)
                {
                    gnMsgBox.MsgBox.Show(msgText);
                    return null;
                }
                try
                {
                    // A missing kodSystemowy attribute makes the indexer return null, and the
                    // null-forgiving access then throws; the bare catch turns that into the same
                    // "not a KSeF invoice" message.
                    if (!elementsByTagName![0]!.Attributes!["kodSystemowy"]!.Value.Equals("FA (3)"))
                    {
                        gnMsgBox.MsgBox.Show(msgText + " w wersji 3");
                        return null;
                    }
                }
                catch
                {
                    gnMsgBox.MsgBox.Show(msgText);
                    return null;
                }
                XmlSerializer<KSEF20.Faktura_v3> serializer = new XmlSerializer<KSEF20.Faktura_v3>();
                // The stream is closed explicitly after deserializing. Any exception lands in the
                // outer catch, which closes it if it was opened.
                fileStream = new FileStream(pathToXML, FileMode.Open);
                XmlReader reader = XmlReader.Create(fileStream);
                KSEF20.Faktura_v3 result = serializer.Deserialize(reader);
                fileStream.Close();
                return result;
            }
            catch (Exception ex)
            {
                fileStream?.Close();
                // The inner exception message, when present, is appended directly after the outer
                // one with no separator.
                gnMsgBox.MsgBox.Show("Błąd: " + ex.Message + ex.InnerException?.Message + string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Returns the Nazwa of the local payment method matching a KSeF payment, or an empty
        /// string. The main payment is tried first. The description is used only when PlatnoscInna
        /// has a value. After that, each partial payment is tried in order, and the first non-empty
        /// match wins. The lookup table is read from the database on every call.
        /// </summary>
        public static string PobierzSposobZaplatyZKSeF(KSEF20.FakturaFAPlatnosc? platnosc)
        {
            if (platnosc is null)
                return string.Empty;

            DataTable sposoby = CommonInfo.OpenSQLDataTable("SELECT Nazwa, TekstNaFa, SymbKSeF FROM tslSposobyZaplat", false, null);
            var metoda = PobierzSposobZaplatyZKSeF(sposoby, platnosc.FormaPlatnosci, platnosc.PlatnoscInna.HasValue ? platnosc.OpisPlatnosci : string.Empty);
            if (metoda.Length > 0)
                return metoda;

            foreach (KSEF20.TZaplataCzesciowa zaplata in platnosc.ZaplataCzesciowa ?? new List<KSEF20.TZaplataCzesciowa>())
            {
                metoda = PobierzSposobZaplatyZKSeF(sposoby, zaplata.FormaPlatnosci, zaplata.PlatnoscInna.HasValue ? zaplata.OpisPlatnosci : string.Empty);
                if (metoda.Length > 0)
                    return metoda;
            }

            return string.Empty;
        }

        /// <summary>
        /// If partial payments exist, their amounts are summed: 100.00 and 23.45 give 123.45,
        /// whatever kwotaFaktury is. Otherwise the full kwotaFaktury is returned when Zaplacono has
        /// any value, and 0 when it has none.
        /// </summary>
        public static decimal PobierzKwoteZaplatyZKSeF(KSEF20.FakturaFAPlatnosc? platnosc, decimal kwotaFaktury)
        {
            if (platnosc is null)
                return 0m;

            if (platnosc.ZaplataCzesciowa != null && platnosc.ZaplataCzesciowa.Count > 0)
                return platnosc.ZaplataCzesciowa.Sum(zaplata => zaplata.KwotaZaplatyCzesciowej);

            return platnosc.Zaplacono.HasValue ? kwotaFaktury : 0m;
        }

        /// <summary>
        /// A present payment form code is decisive: only the symbol lookup runs, even if it finds
        /// nothing. Without a code, the normalized description is compared with each row's
        /// normalized Nazwa and TekstNaFa, and the first row that matches wins. If none match, the
        /// keyword guess maps the description to a symbol.
        /// </summary>
        private static string PobierzSposobZaplatyZKSeF(DataTable sposobyZaplaty, byte? formaPlatnosci, string? opisPlatnosci)
        {
            if (formaPlatnosci.HasValue)
                return PobierzSposobZaplatyPoSymbolu(sposobyZaplaty, formaPlatnosci.Value);

            string opis = NormalizujOpisPlatnosci(opisPlatnosci);
            if (opis.Length == 0)
                return string.Empty;

            foreach (DataRow row in sposobyZaplaty.Rows)
            {
                if (opis == NormalizujOpisPlatnosci(row["Nazwa"] as string) || opis == NormalizujOpisPlatnosci(row["TekstNaFa"] as string))
                    return row["Nazwa"] as string ?? string.Empty;
            }

            byte? symbol = RozpoznajSymbolKSeF(opis);
            return symbol.HasValue ? PobierzSposobZaplatyPoSymbolu(sposobyZaplaty, symbol.Value) : string.Empty;
        }

        /// <summary>
        /// Returns the first row whose non-null SymbKSeF equals the symbol. Convert.ToByte throws
        /// if a stored value lies outside 0-255.
        /// </summary>
        private static string PobierzSposobZaplatyPoSymbolu(DataTable sposobyZaplaty, byte symbolKSeF)
        {
            foreach (DataRow row in sposobyZaplaty.Rows)
            {
                if (row["SymbKSeF"] != DBNull.Value && Convert.ToByte(row["SymbKSeF"]) == symbolKSeF)
                    return row["Nazwa"] as string ?? string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Expects text already passed through NormalizujOpisPlatnosci, which is lowercase with
        /// spaces removed. Checks run in the order shown and the first hit wins. For example,
        /// "Karta kredytowa" normalizes to "kartakredytowa", which contains "kart", so it returns 2
        /// before "kredyt" is tested.
        /// </summary>
        private static byte? RozpoznajSymbolKSeF(string opisPlatnosci)
        {
            if (opisPlatnosci.Contains("gotowk", StringComparison.Ordinal) || opisPlatnosci.Contains("cash", StringComparison.Ordinal))
                return 1;
            if (opisPlatnosci.Contains("kart", StringComparison.Ordinal) || opisPlatnosci.Contains("card", StringComparison.Ordinal))
                return 2;
            if (opisPlatnosci.Contains("bon", StringComparison.Ordinal) || opisPlatnosci.Contains("voucher", StringComparison.Ordinal))
                return 3;
            if (opisPlatnosci.Contains("czek", StringComparison.Ordinal) || opisPlatnosci.Contains("cheque", StringComparison.Ordinal) || opisPlatnosci.Contains("check", StringComparison.Ordinal))
                return 4;
            if (opisPlatnosci.Contains("kredyt", StringComparison.Ordinal) || opisPlatnosci.Contains("credit", StringComparison.Ordinal))
                return 5;
            if (opisPlatnosci.Contains("przelew", StringComparison.Ordinal) || opisPlatnosci.Contains("transfer", StringComparison.Ordinal))
                return 6;
            if (opisPlatnosci.Contains("mobil", StringComparison.Ordinal) || opisPlatnosci.Contains("blik", StringComparison.Ordinal))
                return 7;

            return null;
        }

        /// <summary>
        /// Trims the text, lowercases it with invariant rules and maps 'ł' to 'l', since 'ł' does
        /// not decompose under FormD. After FormD decomposition it keeps only letters and digits
        /// without combining marks. For example, " Gotówka " becomes "gotowka" and "Przelew
        /// bankowy" becomes "przelewbankowy"; null gives an empty string.
        /// </summary>
        private static string NormalizujOpisPlatnosci(string? opisPlatnosci)
        {
            string normalized = (opisPlatnosci ?? string.Empty).Trim().ToLowerInvariant().Replace('ł', 'l');
            StringBuilder sb = new StringBuilder(normalized.Length);
            string formD = normalized.Normalize(NormalizationForm.FormD);

            for (int i = 0; i < formD.Length; i++)
            {
                char c = formD[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && char.IsLetterOrDigit(c))
                    sb.Append(c);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the file name without its extension when that name matches
        /// CommonRegex.KsefNumber and Left(10) of it equals the given NIP; otherwise returns an
        /// empty string.
        /// </summary>
        public static string PobierzNrKSEFZNazwyPliku(string NIP, string fileName)
        {
            string nazwaPliku = Path.GetFileNameWithoutExtension(fileName);
            if (CommonRegex.KsefNumber.IsMatch(nazwaPliku) && nazwaPliku.Left(10).Equals(NIP))
                return nazwaPliku;
            return string.Empty;
        }

        /// <summary>
        /// Accepts standard Base64 or Base64Url, with or without padding. Null throws
        /// ArgumentNullException, and blank input gives an empty array. '-' and '_' are mapped back
        /// to '+' and '/', then '=' is added to reach a multiple of 4. A 22-character input has mod
        /// 2 and gets two '='. A length with mod 1 still cannot decode, and
        /// Convert.FromBase64String throws FormatException for it, as for any character outside
        /// both alphabets.
        /// </summary>
        public static byte[] DecodeBase64OrBase64Url(string input)
        {
            if (input == null)
                throw new ArgumentNullException(nameof(input), "Input cannot be null.");

            input = input.Trim();
            if (input.Length == 0)
                return [];

            // Base64Url -> Base64
            string base64 = input
                .Replace('-', '+')
                .Replace('_', '/');

            // Add padding if needed
            int mod = base64.Length % 4;
            if (mod > 0)
                base64 = base64.PadRight(base64.Length + (4 - mod), '=');

            return Convert.FromBase64String(base64);
        }

        /// <summary>
        /// Bytes from either alphabet are read as UTF-8 text; the null and format rules of
        /// DecodeBase64OrBase64Url apply.
        /// </summary>
        public static string DecodeToString(string input)
        {
            byte[] bytes = DecodeBase64OrBase64Url(input);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Produces unpadded Base64Url: a 32-byte value gives 44 Base64 characters ending in one
        /// '=', which leaves 43 characters after trimming.
        /// </summary>
        public static string EncodeBase64UrlToString(byte[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));

            string base64 = Convert.ToBase64String(data);

            return base64
                .Replace('+', '-')
                .Replace('/', '_')
                .TrimEnd('=');
        }

        /// <summary>
        /// The hash may arrive in either Base64 alphabet; decoding and re-encoding puts it in the
        /// URL in Base64Url form without padding. The date uses the invariant culture so the
        /// dd-MM-yyyy separators do not depend on the machine's locale.
        /// </summary>
        public static string BuildInvoiceVerificationUrl(string baseUrl, string nip, DateTime issueDate, string invoiceHash)
        {
            string day = issueDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);

            string hashB64u = EncodeBase64UrlToString(DecodeBase64OrBase64Url(invoiceHash));

            return $"{baseUrl}/invoice/{nip}/{day}/{hashB64u}";
        }
    }
}
