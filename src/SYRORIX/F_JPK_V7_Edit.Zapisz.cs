/*
 * Saves the edited JPK_V7 declaration: ZapiszDeklaracje serializes the monthly (DeklaracjaV7) or
 * quarterly (DeklaracjaV7K) object to a temporary XML file, and ZapiszV7 writes that XML into the
 * tblDeklaracje row chosen by _ID. The temp file is the hand-off between the two. ZapiszV7 deletes
 * it only after a successful update, and ZapiszDeklaracje closes the form only when the file is
 * gone. UstawWersje adjusts the refund checkboxes and the P_660 controls to the form version held
 * in _Wersja.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.IO;
using System.Windows.Forms;
using SYRORIX;

namespace SYRORIX
{
    public partial class F_JPK_V7_Edit : Form
    {
        private void ZapiszDeklaracje()
        {
            // The .xml path is derived from a fresh temp name and is created by the StreamWriter
            // below. Its existence after ZapiszV7 is the success test.
            var tmpXmlPath = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                // The using block closes the writer before ZapiszV7 reads the file, so the XML is
                // complete on disk.
                using (var streamWriter = new StreamWriter(tmpXmlPath))
                {
                    var xmlNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                    // _TypD "M" selects the monthly classes with versions 21–23; any other value
                    // selects the quarterly classes with versions 15–17. A version matching no
                    // branch writes nothing, leaving an empty file whose empty text is then
                    // stored.
                    if (this._TypD == "M")
                    {
                        // Each version serializes with its own generated class and its own default
                        // and "etd" namespaces. The cast throws InvalidCastException if
                        // DeklaracjaV7 holds another version's type, and the outer catch reports
                        // it.
                        if (this._Wersja == 21)
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_1.JPK_V7M>()).Serialize((TextWriter)streamWriter, ((JPK_V7M_1.JPK_V7M)this.DeklaracjaV7), xmlNamespaces);
                        }

                        if (this._Wersja == 22)
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_2.JPK_V7M>()).Serialize((TextWriter)streamWriter, ((JPK_V7M_2.JPK_V7M)this.DeklaracjaV7), xmlNamespaces);
                        }

                        if (this._Wersja == 23) 
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2025/12/19/14090/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_3.JPK_V7M>()).Serialize((TextWriter)streamWriter, ((JPK_V7M_3.JPK_V7M)this.DeklaracjaV7), xmlNamespaces);
                        }
                    }
                    else
                    {
                        // Same pattern for the quarterly object DeklaracjaV7K, with its own
                        // version numbers and namespaces.
                        if (this._Wersja == 15)
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_1.JPK_V7K>()).Serialize((TextWriter)streamWriter, (JPK_V7M_1.JPK_V7K)this.DeklaracjaV7K, xmlNamespaces);
                        }

                        if (this._Wersja == 16)
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_2.JPK_V7K>()).Serialize((TextWriter)streamWriter, (JPK_V7M_2.JPK_V7K)this.DeklaracjaV7K, xmlNamespaces);
                        }

                        if (this._Wersja == 17)
                        {
                            xmlNamespaces.Add("", "http://crd.gov.pl/wzor/2025/12/19/14089/");
                            xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");

                            (new XmlSerializer<JPK_V7M_3.JPK_V7K>()).Serialize((TextWriter)streamWriter, (JPK_V7M_3.JPK_V7K)this.DeklaracjaV7K, xmlNamespaces);
                        }
                    }

                    streamWriter.Flush();
                }

                // On success ZapiszV7 stores the XML and deletes the file; on an SQL error it
                // shows a message and leaves the file.
                ZapiszV7(tmpXmlPath);
                // ZapiszV7 shows its own SQL errors and returns normally, leaving the file on disk,
                // so the form stays open while the file is still there.
                if (File.Exists(tmpXmlPath))
                {
                    return;
                }
                // Reached only when the row was updated, so the caller sees OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Catches serialization, file and cast errors, plus non-SQL errors from ZapiszV7,
                // such as a null row when no record has that ID.
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        private void ZapiszV7(string fileName)
        {
            // The BindingSource serves only to reach the first filled row through Current.
            var bindingSource = new BindingSource();
            var dataTable = new System.Data.DataTable();
            string selectCommand = string.Format("select ID, Cel, Zawartosc, Aktualizacja, Uzytkownik \r\nfrom tblDeklaracje WHERE ID={0}", this._ID);
            try
            {
                var dataAdapter = new SqlDataAdapter(new SqlCommand(selectCommand, CommonInfo.Conn));
                // AddWithKey loads the primary key so the adapter can track the filled row for
                // Update.
                dataAdapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // Each parameter takes its value from the same-named column of the row's Current
                // version when the adapter runs the update.
                var cmd = new SqlCommand("UPDATE tblDeklaracje\r\nSET Cel=@Cel, Zawartosc=@Zawartosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\nWHERE ID=@ID", CommonInfo.Conn);
                string name1 = "ID";
                cmd.Parameters.Add(new SqlParameter("@" + name1, System.Data.SqlDbType.Int));
                cmd.Parameters["@" + name1].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + name1].SourceColumn = name1;
                string name2 = "Cel";
                cmd.Parameters.Add(new SqlParameter("@" + name2, System.Data.SqlDbType.VarChar));
                cmd.Parameters["@" + name2].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + name2].SourceColumn = name2;
                string name3 = "Zawartosc";
                cmd.Parameters.Add(new SqlParameter("@" + name3, System.Data.SqlDbType.NVarChar));
                cmd.Parameters["@" + name3].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + name3].SourceColumn = name3;
                string name4 = "Aktualizacja";
                cmd.Parameters.Add(new SqlParameter("@" + name4, System.Data.SqlDbType.DateTime));
                cmd.Parameters["@" + name4].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + name4].SourceColumn = name4;
                string name5 = "Uzytkownik";
                cmd.Parameters.Add(new SqlParameter("@" + name5, System.Data.SqlDbType.NVarChar));
                cmd.Parameters["@" + name5].SourceVersion = System.Data.DataRowVersion.Current;
                cmd.Parameters["@" + name5].SourceColumn = name5;
                dataAdapter.UpdateCommand = cmd;
                // Fill loads at most the rows matching _ID; the UPDATE affects only rows changed
                // after this.
                dataAdapter.Fill(dataTable);
                bindingSource.DataSource = dataTable;
                try
                {
                    // Current is the first row. If none was found it is null, and BeginEdit throws
                    // outside the SqlException handlers.
                    var current = bindingSource.Current as System.Data.DataRowView;
                    current.BeginEdit();

                    // Cel is set only while the group is enabled. If no case below applies, the
                    // stored value is kept.
                    if (grCel.Enabled)
                    {
                        if (cel1.Checked)
                        {
                            current["Cel"] = 1;
                        }
                        else if (this._TypD == "M")
                        {
                            current["Cel"] = 20;
                        }
                        else if (this.Cel == 1)
                        {
                            // For the quarterly form with Cel 1, a quarter-end month gets 20 and
                            // any other month 21; for example, _m = 6 gives 20 and _m = 5 gives
                            // 21.
                            current["Cel"] = this._m switch { 3 or 6 or 9 or 12 => 20, _ => 21 };
                        }
                    }

                    // The XML is read back as UTF-8 text and stored whole in Zawartosc.
                    current["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    current["Aktualizacja"] = DateTime.Now;
                    current["Uzytkownik"] = CommonInfo.LoginName;
                    // EndEdit commits the pending edit so the row is marked Modified, which Update
                    // needs in order to run the UPDATE command.
                    bindingSource.EndEdit();
                    dataAdapter.Update(dataTable);
                    // Deleting the file tells ZapiszDeklaracje the save succeeded. It is skipped
                    // when Update throws.
                    File.Delete(fileName);
                }
                catch (SqlException ex)
                {
                    // An SQL failure here leaves the file in place, so the form stays open for
                    // another try.
                    MessageBox.Show(ex.Message);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Only versions 22 and 23 enable P_540, P_560 and P_660 and use the newer refund wording.
        /// Any other value disables and unchecks them and restores the older labels.
        /// </summary>
        public void UstawWersje()
        {
            switch (this._Wersja)
            {
                case 22:
                    this.ch540.Enabled = true;
                    this.ch560.Enabled = true;
                    this.ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                    this.ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                    this.ch57.Text = "P_57. Zwrot na rachunek rozliczeniowy podatnika w terminie 60 dni";
                    this.ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
                    this.ch660.Enabled = true;
                    this.lblP660.Enabled = true;
                    break;
                case 23:
                    this.ch540.Enabled = true;
                    this.ch560.Enabled = true;
                    this.ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                    this.ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";


                    // Version 23 drops P_57: its box is hidden and emptied, and P_58 moves up into
                    // its place.
                    this.ch58.Top = this.ch57.Top;
                    this.ch57.Visible = false;
                    this.ch57.Text = string.Empty;
                    this.ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";

                    this.ch660.Enabled = true;
                    this.lblP660.Enabled = true;
                    break;
                // Unchecking as well as disabling keeps values that no longer apply out of the
                // declaration.
                default:
                    this.ch540.Enabled = false;
                    this.ch540.Checked = false;
                    this.ch560.Enabled = false;
                    this.ch560.Checked = false;
                    this.ch55.Text = "P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
                    this.ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                    this.ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
                    this.ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
                    this.ch660.Enabled = false;
                    this.ch660.Checked = false;
                    this.lblP660.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The save button runs SaveData; the exit button closes the form without saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) => this.SaveData();

        private void btnExit_Click(object sender, EventArgs e) => this.Close();
    }
}
