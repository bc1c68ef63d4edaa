/*
 * Stores declaration and invoice XML files as rows of tblDeklaracje and checks XML files before
 * they are used. SaveXMLToDatabase looks for an earlier row with the same module, JK, type, form,
 * period, variant and purpose, and offers to delete it. It then inserts a new row through a
 * SqlDataAdapter bound to an empty schema table. UpdateXMLInDatabase rewrites the content of an
 * existing row by ID and clears its submission fields, SprawdzTypPlikuXML validates a file's form
 * code and variant, and OpenKSEFXML checks a form header before deserializing the file into
 * KSEF20.Faktura_v3. For the errors they catch, the methods show a message box and return -1,
 * false or null instead of throwing, and both database methods use the connection held in
 * CommonInfo.Conn.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using gnMsgBox;
using GARRILIA;

namespace GARRILIA
{
    static class GARRILIAHelperClass
    {
        /// <summary>
        /// Returns the new row's ID, or -1 when a SqlException stops the insert. The period text
        /// built for the lookup and the one written to Okres must stay identical, or an earlier row
        /// is never found: type J stores the range as yyyy-MM-dd - yyyy-MM-dd, and any other type
        /// stores only the start date. When automatycznieUsun is set, the source file is deleted
        /// only after the insert has succeeded.
        /// </summary>
        public static int SaveXMLToDatabase(P88Modules modul, string fileName, short currID, string typ, string kodFormularza, SByte wariantFormularza, SByte celZlozenia, DateTime odDnia, DateTime doDnia, bool tymczasowyPlik, bool automatycznieUsun)
        {
            // Stays -1 unless the insert completes and the identity is read back from the row.
            int IDDeklaracji = -1;
            BindingSource bindingSource1 = new BindingSource();
            DataTable dataTable1 = new DataTable();
            string stringSQL;

            // The duplicate lookup matches module, JK, type, form code, period, variant and purpose,
            // and only rows with a NULL REFID, so a file of another form in the same period is kept.
            // For type "K" the bare file name is also matched, so invoices from different files in
            // one period count as separate records. Doubling the quotes keeps the form code and the
            // name inside the SQL literals.
            stringSQL = "SELECT ID FROM tblDeklaracje WHERE Modul='{0}' AND JK={1} AND TypDok='{2}' AND Typ='{6}' AND Okres = '{3}' AND Wersja={4} AND Cel={5} AND REFID IS NULL " +
                        (typ == "K" ? "AND Plik='" + Path.GetFileName(fileName)?.Replace("'", "''") + "'" : string.Empty);

            // Placeholder {6} is filled by the seventh argument, the escaped form code, and {3} by
            // the period text; the JK, variant and purpose values go in unquoted.
            stringSQL = string.Format(stringSQL,
                                       "RENRONEX-" + modul.ToString(),
                                       currID,
                                       typ,
                                       (typ == "J" ? String.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia) : String.Format("{0:yyyy-MM-dd}", odDnia)),
                                       wariantFormularza,
                                       celZlozenia,
                                       kodFormularza?.Replace("'", "''"));

            // Any value of 0 or less is treated as no earlier row.
            int i = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(stringSQL));

            if (i > 0)
            {
                // Only a Yes answer deletes the matched row by its ID; the insert further down
                // runs in both cases.
                if (MsgBox.YesNo("Istnieje już taka " + (typ == "J" ? "deklaracja" : "faktura") + ", czy nadpisać poprzednią?", "Uwaga"))
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblDeklaracje WHERE ID={0}", i));
                }
            }

            // No row has ID -1, so Fill loads only the column schema, which leaves an empty table
            // in which the new row can be built.
            stringSQL = "select * from tblDeklaracje WHERE ID=-1";

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(stringSQL, CommonInfo.Conn));
                // AddWithKey also loads key information for the columns, including the ID column
                // that receives the identity after the insert.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT returns the new identity as a column named ID. With the
                // command's default UpdatedRowSource, Update copies that returned row back into
                // the DataRow, and this is how the ID can be read from the row afterwards.
                SqlCommand u = new SqlCommand(@"insert into tblDeklaracje
                                                        (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, 
                                                         WersjaB, Status, RefID, UPO, ZawartoscUPO, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, 
                                                        @WersjaB, @Status, @RefID, @UPO, @ZawartoscUPO, @Aktualizacja, @Uzytkownik)
                                                        SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);

                String col;

                // Each parameter is bound to the data row column of the same name and takes that
                // column's current, edited value when Update runs. WersjaB, Status, RefID, UPO and
                // ZawartoscUPO are never assigned below, so they are sent with whatever the new
                // row holds for them.
                col = "Modul";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "JK";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "DataW";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "TypDok";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Typ";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Wersja";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.TinyInt));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Cel";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Okres";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Plik";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Zawartosc";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "WersjaB";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Bit));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Status";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "RefID";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "UPO";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "ZawartoscUPO";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                // Only the insert command is set, since the table holds just the one added row.
                da.InsertCommand = u;

                da.Fill(dataTable1);

                bindingSource1.DataSource = dataTable1;

                try
                {
                    // AddNew appends a row and makes it Current. The row becomes part of the table
                    // only when EndEdit commits it, so EndEdit must run before Update or nothing
                    // is inserted.
                    bindingSource1.AddNew();
                    DataRowView r = bindingSource1.Current as DataRowView;

                    r.BeginEdit();

                    r["Modul"] = "RENRONEX-" + modul.ToString();
                    r["DataW"] = DateTime.Now;
                    r["TypDok"] = typ;
                    r["JK"] = currID;
                    r["Typ"] = kodFormularza;
                    r["Pomin"] = 0;
                    // Same text as the lookup's period, so a later save for the same period finds
                    // this row.
                    r["Okres"] = (typ == "J" ? String.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", odDnia, doDnia) : String.Format("{0:yyyy-MM-dd}", odDnia));
                    r["Wersja"] = wariantFormularza;
                    r["Cel"] = celZlozenia;
                    if (tymczasowyPlik)
                    {
                        // A temporary file is stored under the form code followed by the start and
                        // end dates rather than under its own name.
                        r["Plik"] = kodFormularza + String.Format(" {0:yyyy-MM-dd}-{1:yyyy-MM-dd}", odDnia, doDnia);
                    }
                    else
                    {
                        r["Plik"] = Path.GetFileName(fileName);
                    }
                    // The whole file is read as UTF-8 text. An IOException here is caught by
                    // neither handler and reaches the caller.
                    r["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    r["Aktualizacja"] = DateTime.Now;
                    r["Uzytkownik"] = CommonInfo.LoginName;
                    
                    bindingSource1.EndEdit();

                    // Sends the insert and copies the returned identity into the row.
                    da.Update(dataTable1);

                    if (automatycznieUsun)
                    {
                        // Reached only after the insert succeeded, so a failed save keeps the file
                        // on disk.
                        File.Delete(fileName);
                    }

                    IDDeklaracji = (int)r["ID"];
                }
                catch (SqlException er)
                {
                    // This inner handler covers the row edit and the insert, while the outer one
                    // covers building the adapter and Fill. In both cases the method returns -1.
                    MessageBox.Show(er.Message);
                }
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return IDDeklaracji;
        }

        /// <summary>
        /// Replaces the content of the row with the given ID by the file's text and returns that
        /// ID, or -1 on a SqlException. The row must exist, because the table is filled by ID and
        /// its first row is edited. Status, RefID, UPO and ZawartoscUPO are reset to NULL, so the
        /// row again has a NULL REFID and is found by the duplicate lookup in SaveXMLToDatabase.
        /// Okres is written back unchanged; odDnia and doDnia only shape a temporary file's stored
        /// name.
        /// </summary>
        public static int UpdateXMLInDatabase(int IDDeklaracji, string fileName, DateTime odDnia, DateTime doDnia, bool tymczasowyPlik, bool automatycznieUsun)
        {
            int ret = -1;
            BindingSource bindingSource1 = new BindingSource();
            DataTable dataTable1 = new DataTable();
            string stringSQL;

            // IDDeklaracji is an int, so the concatenation adds only digits to the query.
            stringSQL = "select * from tblDeklaracje WHERE ID=" + IDDeklaracji.ToString();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(stringSQL, CommonInfo.Conn));

                SqlCommand u = new SqlCommand(@"UPDATE tblDeklaracje SET
                                                        DataW=@DataW, Okres=@Okres, Plik=@Plik, Zawartosc=@Zawartosc, 
                                                         Status=@Status, RefID=@RefID, UPO=@UPO, ZawartoscUPO=@ZawartoscUPO, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", CommonInfo.Conn);

                String col;

                // ID is bound for the WHERE clause only and is not among the SET columns.
                col = "ID";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "DataW";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Okres";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Plik";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Zawartosc";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Status";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.SmallInt));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "RefID";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "UPO";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "ZawartoscUPO";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.VarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                u.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                u.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + col].SourceColumn = col;

                da.UpdateCommand = u;

                da.Fill(dataTable1);

                bindingSource1.DataSource = dataTable1;

                try
                {
                    // Current is the first filled row. An empty result leaves it null, and the
                    // BeginEdit call below then throws a NullReferenceException that neither
                    // handler catches.
                    DataRowView r = bindingSource1.Current as DataRowView;

                    r.BeginEdit();

                    r["DataW"] = DateTime.Now;
                    if (tymczasowyPlik)
                    {
                        // Uses the form code stored in Typ at insert, which matches the name
                        // format SaveXMLToDatabase gives a temporary file.
                        r["Plik"] = Convert.ToString(r["Typ"]) + String.Format(" {0:yyyy-MM-dd}-{1:yyyy-MM-dd}", odDnia, doDnia);
                    }
                    else
                    {
                        r["Plik"] = Path.GetFileName(fileName);
                    }
                    r["Status"] = DBNull.Value;
                    r["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    r["ZawartoscUPO"] = DBNull.Value;
                    r["RefID"] = DBNull.Value;
                    r["UPO"] = DBNull.Value;
                    r["Aktualizacja"] = DateTime.Now;
                    r["Uzytkownik"] = CommonInfo.LoginName;
                    
                    bindingSource1.EndEdit();

                    // The edited row is in the Modified state, so Update runs the update command
                    // for it.
                    da.Update(dataTable1);

                    if (automatycznieUsun)
                    {
                        File.Delete(fileName);
                    }

                    ret = IDDeklaracji;
                }
                catch (SqlException er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when the file parses as XML, has a KodFormularza element whose text
        /// equals kodForm exactly, and has a WariantFormularza element whose value equals
        /// wariantForm. Each failure shows a message and returns false. For example, a call that
        /// expects variant 2 on a file whose variant is 1 reports both numbers and returns false.
        /// </summary>
        public static bool SprawdzTypPlikuXML(string filePath, string kodForm, int wariantForm)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                doc.Load(filePath);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            XmlElement root = doc.DocumentElement;
            string finder = "";

            // GetElementsByTagName matches the qualified name, so when the root has prefix p the
            // search is for p:KodFormularza; the form elements are expected to share the root's
            // prefix.
            if (root.Prefix != "") finder = root.Prefix + ":";
            XmlNodeList lst = doc.GetElementsByTagName(finder + "KodFormularza");

            if (lst.Count > 0)
            {
                // Only the first matching element is compared, and the comparison is
                // case-sensitive.
                if (!lst[0].InnerText.Equals(kodForm))
                {
                    MessageBox.Show("Błędny kod formularza, oczekiwany " + kodForm + ", znaleziony " + lst[0].InnerText);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm);
                return false;
            }

            lst = doc.GetElementsByTagName(finder + "WariantFormularza");

            if (lst.Count > 0)
            {
                // ParseOrDefault is given 0 as its fallback argument, and whatever it returns is
                // compared with the expected variant.
                int xmlVariant = lst[0].InnerText.ParseOrDefault<int>(0);

                if (wariantForm != xmlVariant)
                {
                    MessageBox.Show("Błędny wariant formularza, oczekiwany " + wariantForm.ToString() + ", znaleziony " + xmlVariant.ToString());
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Błędny plik XML, oczekiwany " + kodForm + " w wariancie " + wariantForm.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the deserialized invoice, or null after showing a message. The file is read
        /// twice: once into an XmlDocument to check that the first KodFormularza element carries a
        /// kodSystemowy attribute equal to "FA (3)", and once through a FileStream for the
        /// serializer.
        /// </summary>
        public static KSEF20.Faktura_v3 OpenKSEFXML(string fileName)
        {
            string errorInfo = "Plik nie zawiera faktury KSEF";
            KSEF20.Faktura_v3 f;
            FileStream fs = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                // The name is searched without a prefix, so only an unprefixed KodFormularza
                // element is found.
                XmlNodeList lst = doc.GetElementsByTagName("KodFormularza");
                if (lst.Count == 0)
                {
                    MsgBox.Show(errorInfo);
                    return null;
                }
                if (lst[0].Attributes.Count == 0)
                {
                    MsgBox.Show(errorInfo);
                    return null;
                }
                try
                {
                    // A missing kodSystemowy attribute makes the indexer return null. The
                    // exception that .Value then throws lands in the catch below, which shows the
                    // plain message.
                    if (!lst[0].Attributes["kodSystemowy"].Value.Equals("FA (3)"))
                    {
                        MsgBox.Show(errorInfo + " w wersji 3");
                        return null;
                    }
                }
                catch
                {
                    MsgBox.Show(errorInfo);
                    return null;
                }
                lanroVio.XmlSerializer<KSEF20.Faktura_v3> xmlSerializer = new XmlSerializer<KSEF20.Faktura_v3>();
                // Any exception from opening or deserializing goes to the outer handler, which
                // closes the stream if it was opened.
                fs = new System.IO.FileStream(fileName, FileMode.Open);

                XmlReader xri = XmlReader.Create(fs);
                f = xmlSerializer.Deserialize(xri);
                fs.Close();
            }
            catch (Exception ex)
            {
                if (fs != null) fs.Close();
                // The inner exception's message is appended when there is one.
                MsgBox.Show("Błąd: " + ex.Message + (ex.InnerException?.Message ?? string.Empty));
                return null;
            }
            return f;
        }
    }
}
