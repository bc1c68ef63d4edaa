/*
 * Lets the user pick a warehouse, a date range and a filing purpose, then builds a JPK_MAG or
 * JPK_FA object tree from SQL queries, serializes it to an XML file and stores that file through
 * GARRILIAHelperClass.SaveXMLToDatabase. The constructor fixes the JPK type. Load fills the date
 * pickers and binds the warehouse combo. The Generuj click checks that a warehouse is selected and
 * then dispatches on that type. Each generator disables the button, counts documents for the
 * progress bar, fills the header and subject from the warehouse row, then adds sections document
 * by document, pulling each document's lines with a second query. A successful save puts the
 * record id in _IDPozDekl, read through CurrID, and closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using norneVia;
using System.IO;
using JPK_MAG;
using JPK_FA;

namespace GARRILIA
{
    public partial class F_JPK_OBROT : Form
    {
        /// <summary>
        /// Holds the Nr_Mag and Nazwa rows bound to cbMagazyn. Open_tslMagazyn replaces it with a
        /// fresh query result and binds that same table, so after the call the field and the combo
        /// share one table.
        /// </summary>
        private DataTable tslMagazyn = new DataTable();
        /// <summary>
        /// Set once in the constructor and read only by btnGeneruj_Click to pick the generator. MAG
        /// runs GenerujJPKMAG1_Nowy, FA runs GenerujJPKFA1, and any other value only shows the
        /// unsupported-version message.
        /// </summary>
        private readonly P88TypJPK _typJPK;
        /// <summary>
        /// Id returned by SaveXMLToDatabase for the stored XML. It stays -1 until a save returns. A
        /// value of zero or more is what makes a generator close the form with OK, and CurrID hands
        /// it to the caller afterwards.
        /// </summary>
        private int _IDPozDekl = -1;
        /// <summary>
        /// Takes only the JPK type. The warehouse, the period and the purpose are all read from the
        /// controls at click time, not passed in.
        /// </summary>
        public F_JPK_OBROT(P88TypJPK typJPK)
        {
            this.InitializeComponent();
            _typJPK = typJPK;
            // The code-suffix checkbox only has an effect for MAG: of the generators the button
            // dispatches to, GenerujJPKMAG1_Nowy is the only one that reads chbKodDok, so the box
            // is hidden for FA. This line must come after InitializeComponent, because the control
            // does not exist before that call.
            this.chbKodDok.Visible = typJPK == P88TypJPK.MAG;
        }

        /// <summary>
        /// Read by the caller once the dialog returns. A negative value means no save has returned
        /// a usable id. Otherwise it is the id of the stored XML record.
        /// </summary>
        public int CurrID => _IDPozDekl;
        
        /// <summary>
        /// Loads every warehouse, ordered by name, and binds the table to the combo. Load sets
        /// ValueMember and DisplayMember before calling this. Once DataSource is assigned,
        /// SelectedValue is therefore the Nr_Mag of the chosen row and SelectedItem is its
        /// DataRowView.
        /// </summary>
        private void Open_tslMagazyn()
        {
            tslMagazyn = new DataTable();
            tslMagazyn = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa  FROM tslMagazyn ORDER BY Nazwa", false);

            // The generators unbox SelectedValue straight to short, so Nr_Mag must come back from
            // this query as a smallint-typed column, or every generation fails at its first cast.
            cbMagazyn.DataSource = tslMagazyn;
        }

        /// <summary>
        /// Builds a JPK_MAG from tblDokTRans and tblDokTRansSzcz. Header and subject come from the
        /// warehouse row. The PZ, WZ, RW and MM sections each pair one value entry per document
        /// with one row entry per document line. The result is then serialized and saved. Order and
        /// early exits match GenerujJPKMAG1_Nowy, which reads tblDokMag instead.
        /// </summary>
        private void GenerujJPKMAG1()
        {
            // Disabled for the whole run, so a click pumped by Application.DoEvents inside the
            // loops below cannot start a second, overlapping run. The early returns and the end of
            // the method turn it back on.
            btnGeneruj.Enabled = false;
            // Counts every document of the warehouse issued in the period, to size the progress
            // bar. Dates are formatted yyyyMMdd, and BETWEEN includes both end dates as written,
            // so a range from day 1 to day 30 covers both. The cast unboxes the count(*) result as
            // int.
            progressBar.Maximum = (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select count(*) FROM tblDokTRans WHERE Nr_Mag={0} AND Data_Wystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}'",
                    cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value));
            // With no documents there is nothing to report: the user is told, the button is
            // re-enabled, and no JPK object or file is created.
            if (progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranym magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnGeneruj.Enabled = true;
                return;
            }
            // The right-hand label shows the total. lblProgress is updated after each document as
            // value and maximum, e.g. "3 z 10".
            lblMax.Text = progressBar.Maximum.ToString();
            // Reused for each document's line query in all four sections. Each assignment replaces
            // the previous document's lines.
            DataTable tmpIN;
            JPK_MAG.JPK_MAG1 jpk = new JPK_MAG.JPK_MAG1();
            JPK_MAG.JPKPodmiot1 jpkPod = new JPK_MAG.JPKPodmiot1();
            JPK_MAG.TAdresPolski jpkAdr = new JPK_MAG.TAdresPolski();
            JPK_MAG.TNaglowek jpkNag = new JPK_MAG.TNaglowek();
            JPK_MAG.TIdentyfikatorOsobyNiefizycznej jpkOsNieF = new JPK_MAG.TIdentyfikatorOsobyNiefizycznej();
            JPK_MAG.TNaglowekKodFormularza JPKNagKodForm = new JPK_MAG.TNaglowekKodFormularza();
            //Zmienne PZ
            List<JPK_MAG.JPKPZPZWartosc> jpkPZWartosciLista = new List<JPK_MAG.JPKPZPZWartosc>();
            // Each section keeps two lists: the Wartosc list gets one entry per document header
            // and the Wiersz list one entry per document line. They are linked only by the shared
            // document number. The Ctrl object carries the document count and the sum of the
            // document values.
            List<JPK_MAG.JPKPZPZWiersz> jpkPZWierszeLista = new List<JPK_MAG.JPKPZPZWiersz>();
            JPK_MAG.JPKPZPZCtrl jpkPZCtrl = new JPK_MAG.JPKPZPZCtrl();

            //Zmienne WZ
            List<JPK_MAG.JPKWZWZWartosc> jpkWZWartosciLista = new List<JPK_MAG.JPKWZWZWartosc>();
            List<JPK_MAG.JPKWZWZWiersz> jpkWZWierszeLista = new List<JPK_MAG.JPKWZWZWiersz>();
            JPK_MAG.JPKWZWZCtrl jpkWZWZctrl = new JPK_MAG.JPKWZWZCtrl();

            //Zmienne RW
            List<JPK_MAG.JPKRWRWWartosc> jpkRWWartosciLista = new List<JPK_MAG.JPKRWRWWartosc>();
            List<JPK_MAG.JPKRWRWWiersz> jpkRWWierszeLista = new List<JPK_MAG.JPKRWRWWiersz>();
            JPK_MAG.JPKRWRWCtrl jpkRWRWctrl = new JPK_MAG.JPKRWRWCtrl();

            //Zmienne MM
            List<JPK_MAG.JPKMMMMWartosc> jpkMMWartosciLista = new List<JPK_MAG.JPKMMMMWartosc>();
            List<JPK_MAG.JPKMMMMWiersz> jpkMMWierszeLista = new List<JPK_MAG.JPKMMMMWiersz>();
            JPK_MAG.JPKMMMMCtrl jpkMMMMctrl = new JPK_MAG.JPKMMMMCtrl();

            #region Start wypełniania klas

            // Magazyn
            jpk.Magazyn = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
            // Reads the full warehouse row. It supplies the address, NIP, REGON, company name and
            // tax-office code for the subject and header. The key is the bound combo value.
            DataTable MagazynDane = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tslMagazyn WHERE Nr_Mag=" + ((short)cbMagazyn.SelectedValue).ToString());

            // A missing warehouse row stops the run before any section query, with the button
            // re-enabled.
            if (MagazynDane.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                btnGeneruj.Enabled = true;
                return;
            }

            #region PODMIOT
            // IDKraju must parse into GARRILIABase.TKodKraju, and the parse is case-sensitive. A
            // null column becomes an empty string, which fails the parse and stops the run.
            // KodKraju then receives the enum member's name.
            if (!(Enum.TryParse((MagazynDane.Rows[0]["IDKraju"] as string ?? string.Empty), out GARRILIABase.TKodKraju kraj)))
            {
                MessageBox.Show($"Błędny kod kraju {(string)MagazynDane.Rows[0]["IDKraju"]} w magazynie");
                btnGeneruj.Enabled = true;
                return;
            }
            jpkAdr.KodKraju = kraj.ToString();
            // Address columns that are null become empty strings, so every address element gets a
            // value even when the warehouse row is incomplete.
            jpkAdr.KodPocztowy = MagazynDane.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
            jpkAdr.Miejscowosc = MagazynDane.Rows[0]["Miasto"] as string ?? string.Empty;
            jpkAdr.Ulica = MagazynDane.Rows[0]["Ulica"] as string ?? string.Empty;
            jpkAdr.NrDomu = MagazynDane.Rows[0]["NrDomu"] as string ?? string.Empty;
            jpkAdr.NrLokalu = MagazynDane.Rows[0]["NrLokalu"] as string ?? string.Empty;
            jpkAdr.Poczta = MagazynDane.Rows[0]["Poczta"] as string ?? string.Empty;
            jpkAdr.Powiat = MagazynDane.Rows[0]["Powiat"] as string ?? string.Empty;
            jpkAdr.Gmina = MagazynDane.Rows[0]["Gmina"] as string ?? string.Empty;
            jpkAdr.Wojewodztwo = MagazynDane.Rows[0]["Wojewodztwo"] as string ?? string.Empty;
            jpkPod.AdresPodmiotu = jpkAdr;

            // Dashes and spaces are removed: "123-456-78-90" becomes "1234567890". Any other
            // characters, such as a letter prefix, are kept as stored.
            jpkOsNieF.NIP = (MagazynDane.Rows[0]["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
            jpkOsNieF.PelnaNazwa = MagazynDane.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            jpkOsNieF.REGON = MagazynDane.Rows[0]["REGON"] as string ?? string.Empty;
            jpkPod.IdentyfikatorPodmiotu = jpkOsNieF;
            jpk.Podmiot1 = jpkPod;
            #endregion

            #region NAGŁÓWEK
            // 1 when "złożenie" is checked and 2 for "korekta". The designer checks "złożenie" by
            // default, and both radio buttons sit in the same container, so exactly one of them is
            // set.
            jpkNag.CelZlozenia = (sbyte)(this.rbZlozenie.Checked ? 1 : 2);
            // The pickers have AllowNull set to false in the designer, and these casts rely on
            // that. The period written to the header is the same one used in every section query.
            jpkNag.DataOd = (DateTime)dtpDataOd.Value;
            jpkNag.DataDo = (DateTime)dtpDataDo.Value;
            // Stamped with the local time of generation, not with the reported period.
            jpkNag.DataWytworzeniaJPK = DateTime.Now;
            jpkNag.DomyslnyKodWaluty = JPK_MAG.currCode_Type.PLN;
            // Fixed form-code values for JPK_MAG. KodFormularza.Value is also passed to
            // SaveXMLToDatabase as the form code when the file is stored.
            JPKNagKodForm.kodSystemowy = "JPK_MAG (1)";
            JPKNagKodForm.Value = "JPK_MAG";
            JPKNagKodForm.wersjaSchemy = "1-0";
            jpkNag.KodFormularza = JPKNagKodForm;
            // A null KodUrzedu becomes an empty string rather than stopping the run.
            jpkNag.KodUrzedu = MagazynDane.Rows[0]["KodUrzedu"] as string ?? string.Empty;
            jpkNag.WariantFormularza = 1;
            jpk.Naglowek = jpkNag;
            #endregion

            // Dokument PZ

            #region Dokument PZ
            string PosPZ = "select DS.WK, DS.Indeks, DS.IloscBrutto, SB.CenaZakupu,KO.JM, KO.Nazwa, ROUND(DS.IloscBrutto * SB.CenaZakupu,2) AS WartoscPoz FROM tblDokTRansSzcz DS\r\n                                LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DS.WybranaDostawaUID \r\n                                INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n                                WHERE DS.UID_MainTab ='{0}'";
            // Selects the headers of function-code 1 documents of this warehouse in the period.
            // SumaPZ adds up the same rounded line products, so when every line has a card a
            // document's value equals the sum of its row values. SUM over lines that are all
            // unpriced, or over no lines, gives NULL. The INNER JOINs drop documents whose code or
            // client has no match.
            var qPZ = string.Format(@"select DT.UID, DT.Data_Wystawienia, DT.Prefix, DT.Nr_Dokum, DT.Suffix, DT.Nr_Faktury, DT.Data_Faktury,
		                    KL.Nazwa_Firmy, 
		                    SumaPZ = (select SUM(ROUND(IloscBrutto*SB.CenaZakupu,2)) FROM tblDokTRansSzcz DS
				            LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DS.WybranaDostawaUID 
                            WHERE DS.UID_MainTab =DT.UID)
                            FROM tblDokTrans DT
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok = DT.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DT.IDOdbiorcy
                            WHERE DT.Nr_Mag={0} AND DT.Data_Wystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND KD.FnDok=1", cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            DataTable dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qPZ);

            // Only when the query returns rows are the PZ object and its control totals built and
            // attached. With no rows, jpk.PZ is left unassigned.
            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKPZ jpkPZ = new JPK_MAG.JPKPZ();
                // The count is written as a string and taken from the header rows, so it equals
                // the number of Wartosc entries the loop adds.
                jpkPZCtrl.LiczbaPZ = dNag.Rows.Count.ToString();
                decimal SumaPZ = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    JPK_MAG.JPKPZPZWartosc jpkPZDok = new JPK_MAG.JPKPZPZWartosc();

                    // The document number is Prefix, number and Suffix run together, with null
                    // parts left out. Prefix "PZ/", Nr_Dokum 15 and Suffix "/A" give "PZ/15/A";
                    // with no prefix or suffix the result is just "15". Nr_Dokum must be an int
                    // for the cast.
                    DokNr = string.Format("{0}{1}{2}", dNag.Rows[cntNag]["Prefix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Prefix"],
                            (int)dNag.Rows[cntNag]["Nr_Dokum"],
                            dNag.Rows[cntNag]["Suffix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Suffix"]);

                    jpkPZDok.NumerPZ = DokNr;
                    jpkPZDok.DataPZ = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];

                    // A null SumaPZ writes 0 for this document and adds nothing to the running
                    // total. The control sum therefore stays equal to the sum of the WartoscPZ
                    // values.
                    if (dNag.Rows[cntNag]["SumaPZ"] != DBNull.Value)
                    {
                        jpkPZDok.WartoscPZ = (decimal)dNag.Rows[cntNag]["SumaPZ"];
                        SumaPZ = SumaPZ + (decimal)dNag.Rows[cntNag]["SumaPZ"];
                    }
                    else
                    {
                        jpkPZDok.WartoscPZ = 0;
                    }

                    // The query reads no separate receipt date, so the issue date fills both the
                    // document date and the receipt date.
                    jpkPZDok.DataOtrzymaniaPZ = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];
                    jpkPZDok.Dostawca = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                    // A null invoice number is written as an empty string. The invoice date below
                    // is handled differently: its presence is tracked by a Specified flag.
                    jpkPZDok.NumerFaPZ = dNag.Rows[cntNag]["Nr_Faktury"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Nr_Faktury"];
                    // A null Data_Faktury sets the Specified flag to false and leaves DataFaPZ at
                    // its default. Otherwise the flag is set and the date is copied.
                    if (dNag.Rows[cntNag]["Data_Faktury"] == DBNull.Value)
                    {
                        jpkPZDok.DataFaPZSpecified = false;
                    }
                    else
                    {
                        jpkPZDok.DataFaPZSpecified = true;
                        jpkPZDok.DataFaPZ = (DateTime)dNag.Rows[cntNag]["Data_Faktury"];
                    }
                    jpkPZWartosciLista.Add(jpkPZDok);

                    #region Pozycje PZ

                    tmpIN = new DataTable();
                    // Single quotes in the UID are doubled before it goes inside the quoted {0}: a
                    // value a'b is sent as 'a''b'.
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, ((string)dNag.Rows[cntNag]["UID"]).Replace("'", "''")));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKPZPZWiersz jpkPZwiersz = new JPK_MAG.JPKPZPZWiersz();

                            // Numer2PZ repeats the header's DokNr. In the built object it is the
                            // only link between a row and its document.
                            jpkPZwiersz.Numer2PZ = DokNr;
                            // The product code is WK padded to two digits, a dash, then Indeks: WK
                            // 5 with Indeks "K100" gives "05-K100". WK must be a smallint for the
                            // short unboxing.
                            jpkPZwiersz.KodTowaruPZ = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkPZwiersz.IloscPrzyjetaPZ = (decimal)tmpIN.Rows[cntWiersz]["IloscBrutto"];
                            // Unpriced lines, let through by the LEFT JOIN, get price 0 and value
                            // 0 instead of failing the decimal cast.
                            jpkPZwiersz.CenaJednPZ = tmpIN.Rows[cntWiersz]["CenaZakupu"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaZakupu"];
                            jpkPZwiersz.JednostkaMiaryPZ = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkPZwiersz.NazwaTowaruPZ = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkPZwiersz.WartoscPozycjiPZ = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkPZWierszeLista.Add(jpkPZwiersz);
                        }
                    }

                    #endregion

                    // One step per document, not per line, which matches the per-document count
                    // used for Maximum. DoEvents lets the form repaint and the labels update while
                    // the loop runs on the UI thread.
                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                // Lists and control totals are attached only after the loop, so the count and the
                // sum cover every document of the section.
                jpkPZ.PZWartosc = jpkPZWartosciLista;
                jpkPZ.PZWiersz = jpkPZWierszeLista;
                jpkPZCtrl.SumaPZ = SumaPZ;
                jpkPZ.PZCtrl = jpkPZCtrl;
                jpk.PZ = jpkPZ;
            }

            #endregion
            // Dokument WZ

            #region Dokument WZ
            var qWZ = string.Format(@"select DT.UID, DT.Data_Wystawienia, DT.Prefix, DT.Nr_Dokum, SP.Suffix, ISNULL(SP.Prefix,'')+CAST(SP.NrDokumentu AS VARCHAR(10))+ISNULL(SP.Suffix,'') AS Nr_Faktury, SP.DataWystawienia AS Data_Faktury,
		                    KL.Nazwa_Firmy, 
		                    SumaWZ = (select SUM(ROUND(IloscBrutto*SB.CenaZakupu,2)) FROM tblDokTRansSzcz DS
				            LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DS.WybranaDostawaUID 
                            WHERE DS.UID_MainTab =DT.UID)
                            FROM tblDokTrans DT
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok = DT.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DT.IDOdbiorcy
							LEFT JOIN tblDokSprzedazy SP ON SP.UID = DT.UID_DokSprzedazy
                            WHERE DT.Nr_Mag={0} AND DT.Data_Wystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND KD.FnDok=2", cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // Selects function-code 2 documents. The invoice number comes from the linked sales
            // document as prefix, number and suffix. With no linked document the NULL number makes
            // the whole concatenation NULL, which arrives as DBNull and is written as an empty
            // string, and the invoice date's Specified flag stays false.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qWZ);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKWZ jpkWZ = new JPK_MAG.JPKWZ();
                // Same shape as the PZ section: a document count, a running sum, one value entry
                // per document and one row entry per line.
                jpkWZWZctrl.LiczbaWZ = dNag.Rows.Count.ToString();
                decimal SumaWZ = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    JPK_MAG.JPKWZWZWartosc jpkWZDok = new JPK_MAG.JPKWZWZWartosc();

                    DokNr = string.Format("{0}{1}{2}", dNag.Rows[cntNag]["Prefix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Prefix"],
                            (int)dNag.Rows[cntNag]["Nr_Dokum"],
                            dNag.Rows[cntNag]["Suffix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Suffix"]);

                    jpkWZDok.NumerWZ = DokNr;
                    jpkWZDok.DataWZ = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];

                    if (dNag.Rows[cntNag]["SumaWZ"] != DBNull.Value)
                    {
                        jpkWZDok.WartoscWZ = (decimal)dNag.Rows[cntNag]["SumaWZ"];
                        SumaWZ = SumaWZ + (decimal)dNag.Rows[cntNag]["SumaWZ"];
                    }
                    else
                    {
                        jpkWZDok.WartoscWZ = 0;
                    }

                    // The issue date also serves as the release date. The receiving party is the
                    // client's company name from the INNER JOIN.
                    jpkWZDok.DataWydaniaWZ = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];
                    jpkWZDok.OdbiorcaWZ = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                    jpkWZDok.NumerFaWZ = dNag.Rows[cntNag]["Nr_Faktury"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Nr_Faktury"];
                    if (dNag.Rows[cntNag]["Data_Faktury"] == DBNull.Value)
                    {
                        jpkWZDok.DataFaWZSpecified = false;
                    }
                    else
                    {
                        jpkWZDok.DataFaWZSpecified = true;
                        jpkWZDok.DataFaWZ = (DateTime)dNag.Rows[cntNag]["Data_Faktury"];
                    }
                    jpkWZWartosciLista.Add(jpkWZDok);

                    #region Pozycje WZ

                    tmpIN = new DataTable();
                    // The PZ line template is reused, so WZ lines carry the same columns, the same
                    // rounding and the same zero fallback for unpriced lines.
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, ((string)dNag.Rows[cntNag]["UID"]).Replace("'", "''")));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKWZWZWiersz jpkWZwiersz = new JPK_MAG.JPKWZWZWiersz();

                            jpkWZwiersz.Numer2WZ = DokNr;
                            jpkWZwiersz.KodTowaruWZ = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkWZwiersz.NazwaTowaruWZ = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkWZwiersz.IloscWydanaWZ = (decimal)tmpIN.Rows[cntWiersz]["IloscBrutto"];
                            jpkWZwiersz.JednostkaMiaryWZ = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkWZwiersz.CenaJednWZ = tmpIN.Rows[cntWiersz]["CenaZakupu"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaZakupu"];
                            jpkWZwiersz.WartoscPozycjiWZ = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkWZWierszeLista.Add(jpkWZwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkWZ.WZWartosc = jpkWZWartosciLista;
                jpkWZ.WZWiersz = jpkWZWierszeLista;
                jpkWZWZctrl.SumaWZ = SumaWZ;
                jpkWZ.WZCtrl = jpkWZWZctrl;
                jpk.WZ = jpkWZ;
            }
            #endregion Dodanie WZ
            // Dodanie RW
            #region Dodanie RW
            var qRW = string.Format(@"select DT.UID, DT.Data_Wystawienia, DT.Prefix, DT.Nr_Dokum, SP.Suffix, ISNULL(SP.Prefix,'')+CAST(SP.NrDokumentu AS VARCHAR(10))+ISNULL(SP.Suffix,'') AS Nr_Faktury, SP.DataWystawienia AS Data_Faktury,
		                    CASE WHEN OW.Nazwa IS NULL THEN KL.Nazwa_Firmy ELSE OW.Nazwa END AS Nazwa_Firmy, 
		                    SumaRW = (select SUM(ROUND(IloscBrutto*SB.CenaZakupu,2)) FROM tblDokTRansSzcz DS
				            LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DS.WybranaDostawaUID 
                            WHERE DS.UID_MainTab =DT.UID)
                            FROM tblDokTrans DT
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok = DT.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DT.IDOdbiorcy
							LEFT JOIN tslOdbWew OW ON OW.IDOdbWew = DT.IDOdbWew 
							LEFT JOIN tblDokSprzedazy SP ON SP.UID = DT.UID_DokSprzedazy
                            WHERE DT.Nr_Mag={0} AND DT.Data_Wystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND KD.FnDok=13 AND (DT.Nr_MagPMM IS NULL AND DT.Z_Nr_Mag IS NULL)",
                                                                       cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // Selects function-code 13 documents that name neither Nr_MagPMM nor Z_Nr_Mag. The MM
            // query below takes those that name at least one, so each code-13 document lands in
            // exactly one of the two sections. The destination is the internal recipient's name
            // when one is linked, otherwise the client's.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qRW);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKRW jpkRW = new JPK_MAG.JPKRW();
                jpkRWRWctrl.LiczbaRW = dNag.Rows.Count.ToString();
                decimal SumaRW = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    JPK_MAG.JPKRWRWWartosc jpkRWDok = new JPK_MAG.JPKRWRWWartosc();

                    DokNr = string.Format("{0}{1}{2}", dNag.Rows[cntNag]["Prefix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Prefix"],
                            (int)dNag.Rows[cntNag]["Nr_Dokum"],
                            dNag.Rows[cntNag]["Suffix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Suffix"]);

                    jpkRWDok.NumerRW = DokNr;
                    jpkRWDok.DataRW = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];

                    if (dNag.Rows[cntNag]["SumaRW"] != DBNull.Value)
                    {
                        jpkRWDok.WartoscRW = (decimal)dNag.Rows[cntNag]["SumaRW"];
                        SumaRW = SumaRW + (decimal)dNag.Rows[cntNag]["SumaRW"];
                    }
                    else
                    {
                        jpkRWDok.WartoscRW = 0;
                    }

                    jpkRWDok.DataWydaniaRW = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];
                    // The RW source is the selected warehouse, in the same "(0000) name" form as
                    // jpk.Magazyn.
                    jpkRWDok.SkadRW = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}"; ;
                    // Nazwa_Firmy is the CASE result from the query: the internal recipient when
                    // present, otherwise the client.
                    jpkRWDok.DokadRW = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                    jpkRWWartosciLista.Add(jpkRWDok);

                    #region Pozycje RW

                    tmpIN = new DataTable();
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, ((string)dNag.Rows[cntNag]["UID"]).Replace("'", "''")));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKRWRWWiersz jpkRWwiersz = new JPK_MAG.JPKRWRWWiersz();

                            jpkRWwiersz.Numer2RW = DokNr;
                            jpkRWwiersz.KodTowaruRW = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkRWwiersz.NazwaTowaruRW = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkRWwiersz.IloscWydanaRW = (decimal)tmpIN.Rows[cntWiersz]["IloscBrutto"];
                            jpkRWwiersz.JednostkaMiaryRW = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkRWwiersz.CenaJednRW = tmpIN.Rows[cntWiersz]["CenaZakupu"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaZakupu"];
                            jpkRWwiersz.WartoscPozycjiRW = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkRWWierszeLista.Add(jpkRWwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkRW.RWWartosc = jpkRWWartosciLista;
                jpkRW.RWWiersz = jpkRWWierszeLista;
                jpkRWRWctrl.SumaRW = SumaRW;
                jpkRW.RWCtrl = jpkRWRWctrl;
                jpk.RW = jpkRW;
            }
            #endregion
            // Dodanie MM
            #region Dodanie MM
            var qMM = string.Format(@"select DT.UID, KD.Rodzaj, DT.Data_Wystawienia, DT.Prefix, DT.Nr_Dokum, SP.Suffix, ISNULL(SP.Prefix,'')+CAST(SP.NrDokumentu AS VARCHAR(10))+ISNULL(SP.Suffix,'') AS Nr_Faktury, SP.DataWystawienia AS Data_Faktury,
		                    CASE WHEN KD.Rodzaj = 2 THEN MAG.Nazwa ELSE MAG2.Nazwa END AS Nazwa_Firmy, 
		                    SumaMM = (select SUM(ROUND(IloscBrutto*SB.CenaZakupu,2)) FROM tblDokTRansSzcz DS
				            LEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DS.WybranaDostawaUID 
                            WHERE DS.UID_MainTab =DT.UID)
                            FROM tblDokTrans DT
                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok = DT.KodDok
                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DT.IDOdbiorcy
							LEFT JOIN tslMagazyn MAG ON MAG.Nr_Mag = DT.Nr_MagPMM
							LEFT JOIN tslMagazyn MAG2 ON MAG2.Nr_Mag = DT.Z_Nr_Mag
							LEFT JOIN tblDokSprzedazy SP ON SP.UID = DT.UID_DokSprzedazy
                            WHERE DT.Nr_Mag={0} AND DT.Data_Wystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND KD.FnDok IN (13,14) AND (DT.Nr_MagPMM IS NOT NULL OR DT.Z_Nr_Mag IS NOT NULL)",
                cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // Reads Rodzaj from the document code. For Rodzaj 2 the name comes from the warehouse
            // in Nr_MagPMM, otherwise from the one in Z_Nr_Mag. The code below uses the same
            // Rodzaj test to decide direction.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qMM);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKMM jpkMM = new JPK_MAG.JPKMM();
                jpkMMMMctrl.LiczbaMM = dNag.Rows.Count.ToString();
                decimal SumaMM = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    JPK_MAG.JPKMMMMWartosc jpkMMDok = new JPK_MAG.JPKMMMMWartosc();

                    DokNr = string.Format("{0}{1}{2}", dNag.Rows[cntNag]["Prefix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Prefix"],
                            (int)dNag.Rows[cntNag]["Nr_Dokum"],
                            dNag.Rows[cntNag]["Suffix"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["Suffix"]);

                    jpkMMDok.NumerMM = DokNr;
                    jpkMMDok.DataMM = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];

                    if (dNag.Rows[cntNag]["SumaMM"] != DBNull.Value)
                    {
                        jpkMMDok.WartoscMM = (decimal)dNag.Rows[cntNag]["SumaMM"];
                        SumaMM = SumaMM + (decimal)dNag.Rows[cntNag]["SumaMM"];
                    }
                    else
                    {
                        jpkMMDok.WartoscMM = 0;
                    }

                    jpkMMDok.DataWydaniaMM = (DateTime)dNag.Rows[cntNag]["Data_Wystawienia"];
                    // With Rodzaj 2 the selected warehouse is the source and the other warehouse
                    // the destination. Any other Rodzaj reverses them. Rodzaj 2 from "(0003)
                    // Centrala" towards "Filia" writes SkadMM "(0003) Centrala" and DokadMM
                    // "Filia". Rodzaj must be a smallint for the unboxing.
                    if ((short)dNag.Rows[cntNag]["Rodzaj"] == 2)
                    {
                        jpkMMDok.SkadMM = jpkMMDok.SkadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
                        jpkMMDok.DokadMM = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                    }
                    else
                    {
                        jpkMMDok.SkadMM = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                        jpkMMDok.DokadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
                    }

                    jpkMMWartosciLista.Add(jpkMMDok);

                    #region Pozycje MM

                    tmpIN = new DataTable();
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, ((string)dNag.Rows[cntNag]["UID"]).Replace("'", "''")));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKMMMMWiersz jpkMMwiersz = new JPK_MAG.JPKMMMMWiersz();

                            jpkMMwiersz.Numer2MM = DokNr;
                            jpkMMwiersz.KodTowaruMM = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkMMwiersz.NazwaTowaruMM = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkMMwiersz.IloscWydanaMM = (decimal)tmpIN.Rows[cntWiersz]["IloscBrutto"];
                            jpkMMwiersz.JednostkaMiaryMM = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkMMwiersz.CenaJednMM = tmpIN.Rows[cntWiersz]["CenaZakupu"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaZakupu"];
                            jpkMMwiersz.WartoscPozycjiMM = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkMMWierszeLista.Add(jpkMMwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkMM.MMWartosc = jpkMMWartosciLista;
                jpkMM.MMWiersz = jpkMMWierszeLista;
                jpkMMMMctrl.SumaMM = SumaMM;
                jpkMM.MMCtrl = jpkMMMMctrl;
                jpk.MM = jpkMM;
            }
            #endregion
            #endregion

            // Rozpoczęcie zapisu do XML


            lblProgress.Text = "Serializuję dane do XML..";

            // The XML is written to the temporary file's path with the extension changed to xml.
            // That path is what SaveXMLToDatabase receives.
            var fileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");

            try
            {
                // The using block closes the writer before the save runs, so SaveXMLToDatabase
                // reads a complete file. Moving the save inside the block would hand over a file
                // that is still open for writing.
                using (var sw = new StreamWriter(fileName))
                {
                    // The JPK_MAG schema namespace is registered as the default, with no prefix,
                    // and the definitions namespace gets the etd prefix.
                    var ns = new XmlSerializerNamespaces();
                    ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
                    ns.Add("etd", @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

                    var s = new lanroVio.XmlSerializer<JPK_MAG.JPK_MAG1>();
                    s.Serialize(sw, jpk, ns);

                    sw.Flush();
                }

                // Stores the file together with the module, the warehouse, the literal "J", and
                // the form code, variant, purpose and period taken from the built header, so the
                // stored record matches what was serialized.
                _IDPozDekl = GARRILIAHelperClass.SaveXMLToDatabase(P88Modules.OBROT, fileName, (short)cbMagazyn.SelectedValue, 
                    "J", jpk.Naglowek.KodFormularza.Value, jpk.Naglowek.WariantFormularza, 
                    jpk.Naglowek.CelZlozenia, jpk.Naglowek.DataOd, jpk.Naglowek.DataDo, true, true);

                // Only a non-negative id closes the dialog with OK. Otherwise the form stays open
                // and the button is re-enabled below, so the user can run it again.
                if (_IDPozDekl >= 0)
                {
                    this.DialogResult=DialogResult.OK;
                    this.Close();
                }
                    

            }
            catch (Exception e)
            {
                // Errors from writing, serializing or saving are only shown as a message.
                // Execution then continues, and the button is re-enabled.
                MessageBox.Show("Błąd: " + e.Message );
            }

            btnGeneruj.Enabled = true;
        }
        
        /// <summary>
        /// Builds the JPK_MAG that the button produces for MAG, from tblDokMag and tblDokMagSzcz
        /// keyed by integer ID. Its steps match GenerujJPKMAG1. The differences: numbers are the
        /// stored NrDokum text with an optional "-KodDok" suffix, line prices come from the
        /// delivery line, NrLokalu defaults to "-", joins to codes and clients are LEFT, and RW and
        /// MM use other filters.
        /// </summary>
        private void GenerujJPKMAG1_Nowy()
        {
            // Stays disabled while DoEvents pumps messages in the loops, so the button cannot
            // start an overlapping run.
            btnGeneruj.Enabled = false;
            // Sizes the bar from tblDokMag, counting every document of the warehouse in the period
            // whatever its function code. The sections below filter further by code.
            progressBar.Maximum = (int)lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select count(*) FROM tblDokMag WHERE Nr_Mag={0} AND DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}'",
                    cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value));
            if (progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranym magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnGeneruj.Enabled = true;
                return;
            }
            lblMax.Text = progressBar.Maximum.ToString();
            DataTable tmpIN;
            JPK_MAG.JPK_MAG1 jpk = new JPK_MAG.JPK_MAG1();
            JPK_MAG.JPKPodmiot1 jpkPod = new JPK_MAG.JPKPodmiot1();
            JPK_MAG.TAdresPolski jpkAdr = new JPK_MAG.TAdresPolski();
            JPK_MAG.TNaglowek jpkNag = new JPK_MAG.TNaglowek();
            JPK_MAG.TIdentyfikatorOsobyNiefizycznej jpkOsNieF = new JPK_MAG.TIdentyfikatorOsobyNiefizycznej();
            JPK_MAG.TNaglowekKodFormularza JPKNagKodForm = new JPK_MAG.TNaglowekKodFormularza();
            //Zmienne PZ
            List<JPK_MAG.JPKPZPZWartosc> jpkPZWartosciLista = new List<JPK_MAG.JPKPZPZWartosc>();
            List<JPK_MAG.JPKPZPZWiersz> jpkPZWierszeLista = new List<JPK_MAG.JPKPZPZWiersz>();
            JPK_MAG.JPKPZPZCtrl jpkPZCtrl = new JPK_MAG.JPKPZPZCtrl();

            //Zmienne WZ
            List<JPK_MAG.JPKWZWZWartosc> jpkWZWartosciLista = new List<JPK_MAG.JPKWZWZWartosc>();
            List<JPK_MAG.JPKWZWZWiersz> jpkWZWierszeLista = new List<JPK_MAG.JPKWZWZWiersz>();
            JPK_MAG.JPKWZWZCtrl jpkWZWZctrl = new JPK_MAG.JPKWZWZCtrl();

            //Zmienne RW
            List<JPK_MAG.JPKRWRWWartosc> jpkRWWartosciLista = new List<JPK_MAG.JPKRWRWWartosc>();
            List<JPK_MAG.JPKRWRWWiersz> jpkRWWierszeLista = new List<JPK_MAG.JPKRWRWWiersz>();
            JPK_MAG.JPKRWRWCtrl jpkRWRWctrl = new JPK_MAG.JPKRWRWCtrl();

            //Zmienne MM
            List<JPK_MAG.JPKMMMMWartosc> jpkMMWartosciLista = new List<JPK_MAG.JPKMMMMWartosc>();
            List<JPK_MAG.JPKMMMMWiersz> jpkMMWierszeLista = new List<JPK_MAG.JPKMMMMWiersz>();
            JPK_MAG.JPKMMMMCtrl jpkMMMMctrl = new JPK_MAG.JPKMMMMCtrl();

            #region Start wypełniania klas

            // Magazyn
            jpk.Magazyn = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
            // The same warehouse-row lookup as in GenerujJPKMAG1, with the same stop and re-enable
            // when the row is missing.
            DataTable MagazynDane = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tslMagazyn WHERE Nr_Mag=" + ((short)cbMagazyn.SelectedValue).ToString());

            if (MagazynDane.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                btnGeneruj.Enabled = true;
                return;
            }

            #region PODMIOT
            // The country code gets the same case-sensitive enum parse. An unparsable or null code
            // stops the run before any section is built.
            if (!(Enum.TryParse((MagazynDane.Rows[0]["IDKraju"] as string ?? string.Empty), out GARRILIABase.TKodKraju kraj)))
            {
                MessageBox.Show($"Błędny kod kraju {(string)MagazynDane.Rows[0]["IDKraju"]} w magazynie");
                btnGeneruj.Enabled = true;
                return;
            }
            jpkAdr.KodKraju = kraj.ToString();
            jpkAdr.KodPocztowy = MagazynDane.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
            jpkAdr.Miejscowosc = MagazynDane.Rows[0]["Miasto"] as string ?? string.Empty;
            jpkAdr.Ulica = MagazynDane.Rows[0]["Ulica"] as string ?? string.Empty;
            jpkAdr.NrDomu = MagazynDane.Rows[0]["NrDomu"] as string ?? string.Empty;
            // An empty unit number is written as "-" here. The other address fields fall back to
            // empty strings.
            jpkAdr.NrLokalu = MagazynDane.Rows[0]["NrLokalu"] as string ?? "-";
            jpkAdr.Poczta = MagazynDane.Rows[0]["Poczta"] as string ?? string.Empty;
            jpkAdr.Powiat = MagazynDane.Rows[0]["Powiat"] as string ?? string.Empty;
            jpkAdr.Gmina = MagazynDane.Rows[0]["Gmina"] as string ?? string.Empty;
            jpkAdr.Wojewodztwo = MagazynDane.Rows[0]["Wojewodztwo"] as string ?? string.Empty;
            jpkPod.AdresPodmiotu = jpkAdr;

            jpkOsNieF.NIP = (MagazynDane.Rows[0]["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
            jpkOsNieF.PelnaNazwa = MagazynDane.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            jpkOsNieF.REGON = MagazynDane.Rows[0]["REGON"] as string ?? string.Empty;
            jpkPod.IdentyfikatorPodmiotu = jpkOsNieF;
            jpk.Podmiot1 = jpkPod;
            #endregion

            #region NAGŁÓWEK
            // Purpose, period, form codes and tax office are filled exactly as in GenerujJPKMAG1,
            // and the period again drives every section query.
            jpkNag.CelZlozenia = (sbyte)(this.rbZlozenie.Checked ? 1 : 2);
            jpkNag.DataOd = (DateTime)dtpDataOd.Value;
            jpkNag.DataDo = (DateTime)dtpDataDo.Value;
            jpkNag.DataWytworzeniaJPK = DateTime.Now;
            jpkNag.DomyslnyKodWaluty = JPK_MAG.currCode_Type.PLN;
            JPKNagKodForm.kodSystemowy = "JPK_MAG (1)";
            JPKNagKodForm.Value = "JPK_MAG";
            JPKNagKodForm.wersjaSchemy = "1-0";
            jpkNag.KodFormularza = JPKNagKodForm;
            jpkNag.KodUrzedu = MagazynDane.Rows[0]["KodUrzedu"] as string ?? string.Empty;
            jpkNag.WariantFormularza = 1;
            jpk.Naglowek = jpkNag;
            #endregion

            // Dokument PZ

            #region Dokument PZ       
            string PosPZ = "select DS.WK, DS.Indeks, DS.Ilosc, DSS.CenaEwid,KO.JM, KO.Nazwa, ROUND(DS.Ilosc * DSS.CenaEwid,2) AS WartoscPoz FROM tblDokMagSzcz DS\r\n                                LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\n                                LEFT JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n                                WHERE DS.ID_DokMag ={0}";
            var qPZ = string.Format(@"select DM.ID, DM.DataWystawienia, DM.KodDok, DM.NrDokum, DM.NrFaktury, DM.DataFaktury,
		                    KL.Nazwa_Firmy, 
		                    SumaPZ = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
				            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                            LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                            WHERE 
							DM.Nr_Mag={0} AND DM.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND 
							KD.FnDok=1", cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            DataTable dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qPZ);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKPZ jpkPZ = new JPK_MAG.JPKPZ();
                jpkPZCtrl.LiczbaPZ = dNag.Rows.Count.ToString();
                decimal SumaPZ = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    // NrDokum is stored as text and used as is. With the checkbox ticked, a dash
                    // and the document code are appended: "PZ/15" with KodDok 3 gives "PZ/15-3". A
                    // null NrDokum becomes an empty string. KodDok must be a smallint for the
                    // cast.
                    DokNr = (dNag.Rows[cntNag]["NrDokum"] as string ?? string.Empty) + (this.chbKodDok.Checked ? "-" + ((short)dNag.Rows[cntNag]["KodDok"]).ToString() : string.Empty);
                    JPK_MAG.JPKPZPZWartosc jpkPZDok = new JPK_MAG.JPKPZPZWartosc();

                    jpkPZDok.NumerPZ = DokNr;
                    jpkPZDok.DataPZ = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];

                    if (dNag.Rows[cntNag]["SumaPZ"] != DBNull.Value)
                    {
                        jpkPZDok.WartoscPZ = (decimal)dNag.Rows[cntNag]["SumaPZ"];
                        SumaPZ = SumaPZ + (decimal)dNag.Rows[cntNag]["SumaPZ"];
                    }
                    else
                    {
                        jpkPZDok.WartoscPZ = 0;
                    }

                    jpkPZDok.DataOtrzymaniaPZ = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];
                    // With the LEFT JOIN a document may have no client. Here 'as string' yields
                    // null instead of throwing.
                    jpkPZDok.Dostawca = dNag.Rows[cntNag]["Nazwa_Firmy"] as string;
                    jpkPZDok.NumerFaPZ = dNag.Rows[cntNag]["NrFaktury"] == DBNull.Value ? string.Empty : (string)dNag.Rows[cntNag]["NrFaktury"];
                    if (dNag.Rows[cntNag]["DataFaktury"] == DBNull.Value)
                    {
                        jpkPZDok.DataFaPZSpecified = false;
                    }
                    else
                    {
                        jpkPZDok.DataFaPZSpecified = true;
                        jpkPZDok.DataFaPZ = (DateTime)dNag.Rows[cntNag]["DataFaktury"];
                    }
                    jpkPZWartosciLista.Add(jpkPZDok);

                    #region Pozycje PZ

                    tmpIN = new DataTable();
                    // Convert.ToInt32 accepts whichever integer type the ID column has. The number
                    // goes into the template unquoted.
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, Convert.ToInt32(dNag.Rows[cntNag]["ID"])));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKPZPZWiersz jpkPZwiersz = new JPK_MAG.JPKPZPZWiersz();

                            jpkPZwiersz.Numer2PZ = DokNr;
                            jpkPZwiersz.KodTowaruPZ = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            // Quantities and prices come from the Ilosc and CenaEwid columns. A
                            // missing price or value becomes 0, as in the other sections.
                            jpkPZwiersz.IloscPrzyjetaPZ = (decimal)tmpIN.Rows[cntWiersz]["Ilosc"];
                            jpkPZwiersz.CenaJednPZ = tmpIN.Rows[cntWiersz]["CenaEwid"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaEwid"];
                            jpkPZwiersz.JednostkaMiaryPZ = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkPZwiersz.NazwaTowaruPZ = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkPZwiersz.WartoscPozycjiPZ = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkPZWierszeLista.Add(jpkPZwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkPZ.PZWartosc = jpkPZWartosciLista;
                jpkPZ.PZWiersz = jpkPZWierszeLista;
                jpkPZCtrl.SumaPZ = SumaPZ;
                jpkPZ.PZCtrl = jpkPZCtrl;
                jpk.PZ = jpkPZ;
            }

            #endregion
            // Dokument WZ
            #region Dokument WZ
            var qWZ = string.Format(@"select DM.ID, DM.DataWystawienia, DM.KodDOk, DM.NrDokum, ISNULL(SP.NrDokum, 'BRAK') AS NrFaktury, SP.DataWystawienia AS DataFaktury,
		                    KL.Nazwa_Firmy, 
		                    SumaWZ = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
				            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
							LEFT JOIN tblDokSprz SP ON SP.ID = DM.ID_DokSprz
                            LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                            WHERE 
							DM.Nr_Mag={0} AND DM.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND 
							KD.FnDok=2", cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // Selects function-code 2 documents. The invoice number falls back to "BRAK" through
            // ISNULL, so NrFaktury is never null: NumerFaWZ reads "BRAK" when no sales document is
            // linked, while DataFaktury is then null and its Specified flag stays false.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qWZ);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKWZ jpkWZ = new JPK_MAG.JPKWZ();
                jpkWZWZctrl.LiczbaWZ = dNag.Rows.Count.ToString();
                decimal SumaWZ = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    DokNr = (dNag.Rows[cntNag]["NrDokum"] as string ?? string.Empty) + (this.chbKodDok.Checked ? "-" + ((short)dNag.Rows[cntNag]["KodDok"]).ToString() : string.Empty);

                    JPK_MAG.JPKWZWZWartosc jpkWZDok = new JPK_MAG.JPKWZWZWartosc();

                    jpkWZDok.NumerWZ = DokNr;
                    jpkWZDok.DataWZ = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];

                    if (dNag.Rows[cntNag]["SumaWZ"] != DBNull.Value)
                    {
                        jpkWZDok.WartoscWZ = (decimal)dNag.Rows[cntNag]["SumaWZ"];
                        SumaWZ = SumaWZ + (decimal)dNag.Rows[cntNag]["SumaWZ"];
                    }
                    else
                    {
                        jpkWZDok.WartoscWZ = 0;
                    }

                    jpkWZDok.DataWydaniaWZ = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];
                    jpkWZDok.OdbiorcaWZ = dNag.Rows[cntNag]["Nazwa_Firmy"] as string;
                    jpkWZDok.NumerFaWZ = (dNag.Rows[cntNag]["NrFaktury"] as string ?? string.Empty);
                    if (dNag.Rows[cntNag]["DataFaktury"] == DBNull.Value)
                    {
                        jpkWZDok.DataFaWZSpecified = false;
                    }
                    else
                    {
                        jpkWZDok.DataFaWZSpecified = true;
                        jpkWZDok.DataFaWZ = (DateTime)dNag.Rows[cntNag]["DataFaktury"];
                    }
                    jpkWZWartosciLista.Add(jpkWZDok);

                    #region Pozycje WZ

                    tmpIN = new DataTable();
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, Convert.ToInt32(dNag.Rows[cntNag]["ID"])));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKWZWZWiersz jpkWZwiersz = new JPK_MAG.JPKWZWZWiersz();

                            jpkWZwiersz.Numer2WZ = DokNr;
                            jpkWZwiersz.KodTowaruWZ = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkWZwiersz.NazwaTowaruWZ = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkWZwiersz.IloscWydanaWZ = (decimal)tmpIN.Rows[cntWiersz]["Ilosc"];
                            jpkWZwiersz.JednostkaMiaryWZ = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkWZwiersz.CenaJednWZ = tmpIN.Rows[cntWiersz]["CenaEwid"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaEwid"];
                            jpkWZwiersz.WartoscPozycjiWZ = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkWZWierszeLista.Add(jpkWZwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkWZ.WZWartosc = jpkWZWartosciLista;
                jpkWZ.WZWiersz = jpkWZWierszeLista;
                jpkWZWZctrl.SumaWZ = SumaWZ;
                jpkWZ.WZCtrl = jpkWZWZctrl;
                jpk.WZ = jpkWZ;
            }
            #endregion Dodanie WZ
            // Dodanie RW
            #region Dodanie RW
            var qRW = string.Format(@"select DM.ID, DM.DataWystawienia, DM.KodDok, DM.NrDokum, SP.NrDokum AS NrFaktury, SP.DataWystawienia AS DataFaktury,
		                    KL.Nazwa_Firmy, 
		                    SumaRW = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
				            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
							LEFT JOIN tblDokSprz SP ON SP.ID = DM.ID_DokSprz
                            LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
                            WHERE DM.Nr_Mag={0} AND DM.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND 
							((KD.FnDok=13 AND DM.ID_DokMM IS NULL) OR (KD.FnDok=9 AND KD.Rodzaj=2))",
                                                                       cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // RW here takes function-code 13 documents with no linked transfer (ID_DokMM null) and
            // function-code 9 documents whose code has Rodzaj 2. There is no internal-recipient
            // join, so the destination is the client name, which may be null.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qRW);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKRW jpkRW = new JPK_MAG.JPKRW();
                jpkRWRWctrl.LiczbaRW = dNag.Rows.Count.ToString();
                decimal SumaRW = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    DokNr = (dNag.Rows[cntNag]["NrDokum"] as string ?? string.Empty) + (this.chbKodDok.Checked ? "-" + ((short)dNag.Rows[cntNag]["KodDok"]).ToString() : string.Empty);

                    JPK_MAG.JPKRWRWWartosc jpkRWDok = new JPK_MAG.JPKRWRWWartosc();

                    jpkRWDok.NumerRW = DokNr;
                    jpkRWDok.DataRW = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];

                    if (dNag.Rows[cntNag]["SumaRW"] != DBNull.Value)
                    {
                        jpkRWDok.WartoscRW = (decimal)dNag.Rows[cntNag]["SumaRW"];
                        SumaRW = SumaRW + (decimal)dNag.Rows[cntNag]["SumaRW"];
                    }
                    else
                    {
                        jpkRWDok.WartoscRW = 0;
                    }

                    jpkRWDok.DataWydaniaRW = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];
                    // The source is always the selected warehouse and the destination is the
                    // client name from the query. A document without a client has no name, and the
                    // element is left out, as are Dostawca and OdbiorcaWZ above.
                    jpkRWDok.SkadRW = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}"; ;
                    jpkRWDok.DokadRW = dNag.Rows[cntNag]["Nazwa_Firmy"] as string;
                    jpkRWWartosciLista.Add(jpkRWDok);

                    #region Pozycje RW

                    tmpIN = new DataTable();
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, Convert.ToInt32(dNag.Rows[cntNag]["ID"])));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKRWRWWiersz jpkRWwiersz = new JPK_MAG.JPKRWRWWiersz();

                            jpkRWwiersz.Numer2RW = DokNr;
                            jpkRWwiersz.KodTowaruRW = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkRWwiersz.NazwaTowaruRW = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkRWwiersz.IloscWydanaRW = (decimal)tmpIN.Rows[cntWiersz]["Ilosc"];
                            jpkRWwiersz.JednostkaMiaryRW = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkRWwiersz.CenaJednRW = tmpIN.Rows[cntWiersz]["CenaEwid"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaEwid"];
                            jpkRWwiersz.WartoscPozycjiRW = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkRWWierszeLista.Add(jpkRWwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkRW.RWWartosc = jpkRWWartosciLista;
                jpkRW.RWWiersz = jpkRWWierszeLista;
                jpkRWRWctrl.SumaRW = SumaRW;
                jpkRW.RWCtrl = jpkRWRWctrl;
                jpk.RW = jpkRW;
            }
            #endregion
            // Dodanie MM
            #region Dodanie MM
            var qMM = string.Format(@"select DM.ID, KD.Rodzaj, DM.DataWystawienia, DM.KodDok, DM.NrDokum, SP.NrDokum AS NrFaktury, SP.DataWystawienia AS DataFaktury,
		                    MAG.Nazwa AS Nazwa_Firmy, 
		                    SumaMM = (select SUM(ROUND(DS.Ilosc*DSS.CenaEwid,2)) FROM tblDokMagSzcz DS
				            LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
                            WHERE DS.ID_DokMag =DM.ID)
                            FROM tblDokMag DM
                            LEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
							LEFT JOIN tblDokSprz SP ON SP.ID = DM.ID_DokSprz
                            LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy
							LEFT JOIN tslMagazyn MAG ON MAG.Nr_Mag = DM.Nr_MagMM
                            WHERE 
							DM.Nr_Mag={0} AND DM.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' AND 
							KD.FnDok IN (13,14) AND DM.Nr_MagMM IS NOT NULL",
                cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);

            // MM takes function codes 13 and 14 with a target warehouse in Nr_MagMM. That
            // warehouse's name is returned as Nazwa_Firmy whichever way the goods move.
            dNag = new DataTable();
            dNag = lanroVio.CommonInfo.OpenSQLDataTable(qMM);

            if (dNag.Rows.Count > 0)              // sprawdzanie czy są dokumenty w wybranym okresie
            {
                JPK_MAG.JPKMM jpkMM = new JPK_MAG.JPKMM();
                jpkMMMMctrl.LiczbaMM = dNag.Rows.Count.ToString();
                decimal SumaMM = 0;
                string DokNr = string.Empty;

                for (int cntNag = 0; cntNag < dNag.Rows.Count; cntNag++)
                {
                    DokNr = (dNag.Rows[cntNag]["NrDokum"] as string ?? string.Empty) + (this.chbKodDok.Checked ? "-" + ((short)dNag.Rows[cntNag]["KodDok"]).ToString() : string.Empty);

                    JPK_MAG.JPKMMMMWartosc jpkMMDok = new JPK_MAG.JPKMMMMWartosc();

                    jpkMMDok.NumerMM = DokNr;
                    jpkMMDok.DataMM = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];

                    if (dNag.Rows[cntNag]["SumaMM"] != DBNull.Value)
                    {
                        jpkMMDok.WartoscMM = (decimal)dNag.Rows[cntNag]["SumaMM"];
                        SumaMM = SumaMM + (decimal)dNag.Rows[cntNag]["SumaMM"];
                    }
                    else
                    {
                        jpkMMDok.WartoscMM = 0;
                    }

                    jpkMMDok.DataWydaniaMM = (DateTime)dNag.Rows[cntNag]["DataWystawienia"];
                    // Direction follows Rodzaj, as in GenerujJPKMAG1: 2 sends from the selected
                    // warehouse to the one in Nr_MagMM, and any other value receives from it.
                    // Nr_MagMM must name an existing tslMagazyn row, since its name is cast to
                    // string here.
                    if ((short)dNag.Rows[cntNag]["Rodzaj"] == 2)
                    {
                        jpkMMDok.SkadMM = jpkMMDok.SkadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
                        jpkMMDok.DokadMM = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                    }
                    else
                    {
                        jpkMMDok.SkadMM = (string)dNag.Rows[cntNag]["Nazwa_Firmy"];
                        jpkMMDok.DokadMM = $"({(short)cbMagazyn.SelectedValue:0000}) {((DataRowView)cbMagazyn.SelectedItem)["Nazwa"]}";
                    }

                    jpkMMWartosciLista.Add(jpkMMDok);

                    #region Pozycje MM

                    tmpIN = new DataTable();
                    tmpIN = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(PosPZ, Convert.ToInt32(dNag.Rows[cntNag]["ID"])));

                    if (tmpIN.Rows.Count > 0)
                    {
                        for (int cntWiersz = 0; cntWiersz < tmpIN.Rows.Count; cntWiersz++)
                        {
                            JPK_MAG.JPKMMMMWiersz jpkMMwiersz = new JPK_MAG.JPKMMMMWiersz();

                            jpkMMwiersz.Numer2MM = DokNr;
                            jpkMMwiersz.KodTowaruMM = string.Format("{0:00}-{1}", (short)tmpIN.Rows[cntWiersz]["WK"], (string)tmpIN.Rows[cntWiersz]["Indeks"]);
                            jpkMMwiersz.NazwaTowaruMM = (string)tmpIN.Rows[cntWiersz]["Nazwa"];
                            jpkMMwiersz.IloscWydanaMM = (decimal)tmpIN.Rows[cntWiersz]["Ilosc"];
                            jpkMMwiersz.JednostkaMiaryMM = (string)tmpIN.Rows[cntWiersz]["JM"];
                            jpkMMwiersz.CenaJednMM = tmpIN.Rows[cntWiersz]["CenaEwid"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["CenaEwid"];
                            jpkMMwiersz.WartoscPozycjiMM = tmpIN.Rows[cntWiersz]["WartoscPoz"] == DBNull.Value ? 0 : (decimal)tmpIN.Rows[cntWiersz]["WartoscPoz"];
                            jpkMMWierszeLista.Add(jpkMMwiersz);
                        }
                    }

                    #endregion

                    progressBar.PerformStep();
                    lblProgress.Text = string.Format("{0} z {1}", progressBar.Value, progressBar.Maximum);
                    Application.DoEvents();

                }

                jpkMM.MMWartosc = jpkMMWartosciLista;
                jpkMM.MMWiersz = jpkMMWierszeLista;
                jpkMMMMctrl.SumaMM = SumaMM;
                jpkMM.MMCtrl = jpkMMMMctrl;
                jpk.MM = jpkMM;
            }
            #endregion
            #endregion

            // Rozpoczęcie zapisu do XML


            lblProgress.Text = "Serializuję dane do XML..";

            var fileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");

            try
            {
                using (var sw = new StreamWriter(fileName))
                {
                    var ns = new XmlSerializerNamespaces();
                    ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/");
                    ns.Add("etd", @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

                    var s = new lanroVio.XmlSerializer<JPK_MAG.JPK_MAG1>();
                    s.Serialize(sw, jpk, ns);

                    sw.Flush();
                }

                // Saved with the same arguments as the other MAG generator, so both store records
                // with form code "JPK_MAG" under the same module.
                _IDPozDekl = GARRILIAHelperClass.SaveXMLToDatabase(P88Modules.OBROT, fileName, (short)cbMagazyn.SelectedValue, 
                    "J", jpk.Naglowek.KodFormularza.Value, jpk.Naglowek.WariantFormularza, 
                    jpk.Naglowek.CelZlozenia, jpk.Naglowek.DataOd, jpk.Naglowek.DataDo, true, true);

                if (_IDPozDekl >= 0)
                {
                    this.DialogResult=DialogResult.OK;
                    this.Close();
                }
                    

            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message );
            }

            btnGeneruj.Enabled = true;
        }
        
        /// <summary>
        /// Builds a JPK_FA from this warehouse's sales documents in the period, excluding the
        /// "Paragon" and "KorPar" types. Subject and header come from the warehouse row, and the
        /// rate table is fixed. Each document adds one Faktura, with buyer and seller data, its
        /// type and per-rate sums, and one FakturaWiersz per line, both read through two stored
        /// procedures. Control totals count documents and lines and add up their totals. The result
        /// is serialized and saved as in the MAG generators.
        /// </summary>
        private void GenerujJPKFA1()
        {
            btnGeneruj.Enabled = false;
            // Counts with the same warehouse, period and type filter as the invoice query below,
            // but without its client joins.
            progressBar.Maximum = Convert.ToInt16(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("select count(*) FROM tblDokSprzedazy WHERE NrMag={0} AND DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' and Typ NOT IN ('Paragon', 'KorPar')",
                                                cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value)));
            if (progressBar.Maximum == 0)
            {
                MessageBox.Show("W wybranym okresie nie było żadnych dokumentów w wybranym Magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnGeneruj.Enabled = true;
                return;
            }
            lblMax.Text = progressBar.Maximum.ToString();
            JPK_FA.JPK_FA1 jpk = new JPK_FA.JPK_FA1();
            JPK_FA.JPKPodmiot1 jpkPod = new JPK_FA.JPKPodmiot1();
            JPK_FA.TAdresPolski jpkAdr = new JPK_FA.TAdresPolski();
            JPK_FA.JPKNaglowek jpkNag = new JPK_FA.JPKNaglowek();
            JPK_FA.TIdentyfikatorOsobyNiefizycznej jpkOsNieF = new JPK_FA.TIdentyfikatorOsobyNiefizycznej();
            JPK_FA.TNaglowekKodFormularza JPKNagKodForm = new JPK_FA.TNaglowekKodFormularza();

            #region Podmiot i nagłówek
            // The warehouse row serves both the subject block and, on every invoice, the seller's
            // name, address and NIP.
            DataTable dMagazyn = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tslMagazyn WHERE Nr_Mag=" + ((short)cbMagazyn.SelectedValue).ToString());

            if (dMagazyn.Rows.Count == 0)
            {
                MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli tslMagazyn");
                btnGeneruj.Enabled = true;
                return;
            }

            if (!(Enum.TryParse((dMagazyn.Rows[0]["IDKraju"] as string ?? string.Empty), out GARRILIABase.TKodKraju kraj)))
            {
                MessageBox.Show($"Błędny kod kraju {(string)dMagazyn.Rows[0]["IDKraju"]} w magazynie");
                btnGeneruj.Enabled = true;
                return;
            }
            jpkAdr.KodKraju = kraj.ToString();
            jpkAdr.KodPocztowy = dMagazyn.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
            jpkAdr.Miejscowosc = dMagazyn.Rows[0]["Miasto"] as string ?? string.Empty;
            jpkAdr.Ulica = dMagazyn.Rows[0]["Ulica"] as string ?? string.Empty;
            jpkAdr.NrDomu = dMagazyn.Rows[0]["NrDomu"] as string ?? string.Empty;
            jpkAdr.NrLokalu = dMagazyn.Rows[0]["NrLokalu"] as string ?? string.Empty;
            jpkAdr.Poczta = dMagazyn.Rows[0]["Poczta"] as string ?? string.Empty;
            jpkAdr.Powiat = dMagazyn.Rows[0]["Powiat"] as string ?? string.Empty;
            jpkAdr.Gmina = dMagazyn.Rows[0]["Gmina"] as string ?? string.Empty;
            jpkAdr.Wojewodztwo = dMagazyn.Rows[0]["Wojewodztwo"] as string ?? string.Empty;
            jpkPod.AdresPodmiotu = jpkAdr;

            // The seller NIP goes into the header without dashes and spaces, as in JPK_MAG.
            jpkOsNieF.NIP = (dMagazyn.Rows[0]["NIP"] as string ?? string.Empty).Replace("-", "").Replace(" ", "");
            jpkOsNieF.PelnaNazwa = dMagazyn.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
            jpkOsNieF.REGON = dMagazyn.Rows[0]["REGON"] as string ?? string.Empty;
            jpkPod.IdentyfikatorPodmiotu = jpkOsNieF;
            jpk.Podmiot1 = jpkPod;

            #region NAGŁÓWEK
            jpkNag.CelZlozenia = (sbyte)(this.rbZlozenie.Checked ? 1 : 2);
            jpkNag.DataOd = (DateTime)dtpDataOd.Value;
            jpkNag.DataDo = (DateTime)dtpDataDo.Value;
            jpkNag.DataWytworzeniaJPK = DateTime.Now;
            // The currency is set as the string "PLN" here, while JPK_MAG uses an enum value.
            jpkNag.DomyslnyKodWaluty = "PLN";
            // Fixed form-code values for JPK_FA. Value is the form code passed to
            // SaveXMLToDatabase.
            JPKNagKodForm.kodSystemowy = "JPK_FA (1)";
            JPKNagKodForm.Value = "JPK_FA";
            JPKNagKodForm.wersjaSchemy = "1-0";
            jpkNag.KodFormularza = JPKNagKodForm;
            jpkNag.KodUrzedu = dMagazyn.Rows[0]["KodUrzedu"] as string ?? string.Empty;
            jpkNag.WariantFormularza = 1;
            jpk.Naglowek = jpkNag;
            #endregion
            #endregion

            #region Faktury
            // Stored-procedure calls that take the quoted document UID and the IsParagon flag. The
            // first returns the document lines, read for Nazwa, JM, Ilosc, CenaRN, WTN, CenaRB,
            // WTB and VAT. The second returns one row per rate, read for VAT, WN and WB.
            var posFaVat = "exec rp_DokSprzedazy_szcz '{0}', {1}, 0, 0";
            var posVAT = "exec rp_DokSprzedazy_VAT '{0}', {1}, 0, 0";

            // Buyer data comes from the payer when the client has one, otherwise from the client
            // itself, through ISNULL(KL.IDPlatnika, KL.IDODbiorcy). Adres joins street, postal
            // code and city with spaces, turning a null street or code into an empty string:
            // street "S 1", code "K" and city "M" give "S 1 K M".
            string q = string.Format(@"select SP.UID, SP.Typ, SP.DataWystawienia, SP.DataSprzedazy, ISNULL(SP.Prefix,'')+CAST(SP.NrDokumentu AS VARCHAR)+ISNULL(SP.Suffix,'') AS NrFaktury,
	                                        PL.Nazwa_Firmy, ISNULL(PL.Ulica,'') + ' ' + ISNULL(PL.Kod_Pocztowy,'') + ' ' + PL.Miasto AS Adres,
	                                        SP.PrzyczynaKorekty, SP.DataZaliczki, SP.KwotaZaliczki, PL.NIP_BEZ
                                            FROM tblDokSprzedazy SP 
                                            INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = SP.IDODbiorcy
                                            LEFT JOIN tblKlienci PL ON PL.IDOdbiorcy = ISNULL(KL.IDPlatnika, KL.IDODbiorcy)
                            WHERE SP.NrMag={0} AND SP.DataWystawienia BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' and Typ NOT IN ('Paragon', 'KorPar')", cbMagazyn.SelectedValue, dtpDataOd.Value, dtpDataDo.Value);
            // The rate table is written once per file: 23, 8 and 5 percent as fractions, with the
            // last two rates 0.
            JPK_FA.JPKStawkiPodatku jpkSP = new JPK_FA.JPKStawkiPodatku();
            jpkSP.Stawka1 = 0.23m;
            jpkSP.Stawka2 = 0.08m;
            jpkSP.Stawka3 = 0.05m;
            jpkSP.Stawka4 = 0;
            jpkSP.Stawka5 = 0;
            jpk.StawkiPodatku = jpkSP;
            // Invoice headers and invoice lines go into two flat lists. A line is tied to its
            // invoice only by P_2B holding the same number as the invoice's P_2A.
            List<JPK_FA.JPKFaktura> jpkFaLista = new List<JPK_FA.JPKFaktura>();
            List<JPK_FA.JPKFakturaWiersz> jpkFaWierszKLista = new List<JPK_FA.JPKFakturaWiersz>();
            DataTable dt = new DataTable();
            dt = lanroVio.CommonInfo.OpenSQLDataTable(q);

            // The count query has no client join. Documents whose client matches no tblKlienci row
            // therefore pass the count but are missing here, and when none remain the else branch
            // stops the run.
            if (dt.Rows.Count > 0)
            {
                // Running totals for the control blocks: cntTPoz adds up line net values, SumaP_15
                // the invoice totals, and Sump_SprzedazWiersz the number of lines.
                decimal cntTPoz = 0m;
                decimal SumaP_15 = 0m;
                int Sump_SprzedazWiersz = 0;

                for (int cntDt = 0; cntDt < dt.Rows.Count; cntDt++)
                {
                    // 1 when the upper-cased type contains "PAR". "Paragon" and "KorPar" are
                    // already filtered out, so the matches are types such as FAVATPAR, FADOPAR and
                    // FAKORPAR from the switch below. The flag picks gross instead of net columns
                    // and is passed to both procedures.
                    int IsParagon = ((string)dt.Rows[cntDt]["Typ"]).ToUpper().Contains("PAR") ? 1 : 0;

                    #region DNag

                    JPK_FA.JPKFaktura jpkFa = new JPK_FA.JPKFaktura();
                    // Every invoice and every line is written with typ "G".
                    jpkFa.typ = "G";
                    jpkFa.P_1 = (DateTime)dt.Rows[cntDt]["DataWystawienia"];
                    jpkFa.P_2A = (string)dt.Rows[cntDt]["NrFaktury"];
                    jpkFa.P_3A = (string)dt.Rows[cntDt]["Nazwa_Firmy"];
                    jpkFa.P_3B = (string)dt.Rows[cntDt]["Adres"];
                    // The seller's name and address repeat on each invoice, taken from the
                    // warehouse row read once before the loop.
                    jpkFa.P_3C = (string)dMagazyn.Rows[0]["NazwaFirmy"];
                    // Street, house number and, when there is one, "/" and the unit number:
                    // "Marszałkowska 10/5, Warszawa", or "Marszałkowska 10, Warszawa".
                    jpkFa.P_3D = (dMagazyn.Rows[0]["Ulica"] as string ?? string.Empty) + " " + (dMagazyn.Rows[0]["NrDomu"] as string ?? string.Empty) +
                                 (string.IsNullOrEmpty(dMagazyn.Rows[0]["NrLokalu"] as string) ? string.Empty : "/" + dMagazyn.Rows[0]["NrLokalu"]) + ", " + dMagazyn.Rows[0]["Miasto"];

                    string NIP = (dMagazyn.Rows[0]["NIP"] as string ?? string.Empty).Trim().Replace("-", "").Replace(" ", "");
                    jpkFa.P_4ASpecified = false;
                    // If the first two characters are letters they are split off as the country
                    // prefix. "PL1234567890" gives P_4A "PL" and P_4B "1234567890".
                    // "123-456 78-90" becomes "1234567890", and P_4A stays empty and unspecified.
                    // A NIP of two characters or fewer leaves both P_4A and P_4B unset.
                    if (NIP.Length > 2)
                    {
                        jpkFa.P_4A = NIP.Take(2).All(char.IsLetter) ? NIP.Substring(0, 2) : string.Empty;
                        if (jpkFa.P_4A.Length > 0) jpkFa.P_4ASpecified = true;
                        jpkFa.P_4B = NIP.Take(2).All(char.IsLetter) ? NIP.Substring(2) : NIP;
                    }

                    // The buyer NIP from NIP_BEZ is only trimmed, not stripped of dashes or
                    // spaces, then split by the same two-letter rule as the seller's:
                    // "DE123456789" gives P_5A "DE" and P_5B "123456789".
                    NIP = (dt.Rows[cntDt]["NIP_BEZ"] as string ?? string.Empty).Trim();
                    jpkFa.P_5ASpecified = false;
                    if (NIP.Length > 2)
                    {
                        jpkFa.P_5A = NIP.Take(2).All(char.IsLetter) ? NIP.Substring(0, 2) : string.Empty;
                        if (jpkFa.P_5A.Length > 0) jpkFa.P_5ASpecified = true;
                        jpkFa.P_5B = NIP.Take(2).All(char.IsLetter) ? NIP.Substring(2) : NIP;
                    }

                    // The sale date is always marked present, so DataSprzedazy must not be null
                    // for the cast.
                    jpkFa.P_6 = (DateTime)dt.Rows[cntDt]["DataSprzedazy"];
                    jpkFa.P_6Specified = true;

                    jpkFa.PrzyczynaKorekty = dt.Rows[cntDt]["PrzyczynaKorekty"] as string ?? string.Empty;
                    // A null DataZaliczki means a regular document, typed from Typ: FAVAT,
                    // FAVATPAR and FADOPAR give VAT, FAKOR and FAKORPAR give KOREKTA, and any
                    // other type leaves RodzajFaktury unassigned. A filled DataZaliczki makes it
                    // ZAL regardless of Typ.
                    if (dt.Rows[cntDt]["DataZaliczki"] == DBNull.Value)      // faktura VAT
                    {
                        switch (((string)dt.Rows[cntDt]["Typ"]).ToUpper())
                        {
                            case "FAVATPAR":
                            case "FAVAT":
                            case "FADOPAR":
                                jpkFa.RodzajFaktury = JPK_FA.JPKFakturaRodzajFaktury.VAT;
                                break;

                            case "FAKOR":
                            case "FAKORPAR":
                                jpkFa.RodzajFaktury = JPK_FA.JPKFakturaRodzajFaktury.KOREKTA;
                                break;
                        }
                    }
                    else
                    {
                        jpkFa.RodzajFaktury = JPK_FA.JPKFakturaRodzajFaktury.ZAL;
                    }

                    // The advance amount is copied whenever it is present, independent of the type
                    // chosen above.
                    if (dt.Rows[cntDt]["KwotaZaliczki"] != DBNull.Value)
                    {
                        jpkFa.ZALZaplata = Convert.ToDecimal(dt.Rows[cntDt]["KwotaZaliczki"]);
                    }

                    #endregion

                    DataTable dtPoz = new DataTable();
                    dtPoz = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(posFaVat, ((string)dt.Rows[cntDt]["UID"]).Replace("'", "''"), IsParagon));

                    // Nagłówki pozycji
                    for (int cntPoz = 0; cntPoz < dtPoz.Rows.Count; cntPoz++)
                    {
                        JPK_FA.JPKFakturaWiersz jpkFaW = new JPK_FA.JPKFakturaWiersz();
                        jpkFaW.typ = "G";
                        // P_2B carries the invoice number so that the line can be matched to its
                        // Faktura.
                        jpkFaW.P_2B = (string)dt.Rows[cntDt]["NrFaktury"];
                        jpkFaW.P_7 = (string)dtPoz.Rows[cntPoz]["Nazwa"];
                        jpkFaW.P_8A = (string)dtPoz.Rows[cntPoz]["JM"];
                        jpkFaW.P_8B = (decimal)dtPoz.Rows[cntPoz]["Ilosc"];
                        jpkFaW.P_8BSpecified = true;

                        // Regular documents report the net unit price and net value (P_9A, P_11)
                        // and mark the gross pair absent. IsParagon documents report the gross
                        // pair (P_9B, P_11A) and mark the net pair absent. Only net values feed
                        // cntTPoz: lines with WTN 100.00 and 50.00 add 150.00, while gross-priced
                        // lines add nothing.
                        if (IsParagon == 0)     // nie paragon
                        {
                            jpkFaW.P_9A = (decimal)dtPoz.Rows[cntPoz]["CenaRN"];
                            jpkFaW.P_9ASpecified = true;
                            jpkFaW.P_9BSpecified = false;

                            jpkFaW.P_11 = (decimal)dtPoz.Rows[cntPoz]["WTN"];
                            cntTPoz = cntTPoz + jpkFaW.P_11;
                            jpkFaW.P_11Specified = true;
                            jpkFaW.P_11ASpecified = false;
                        }
                        else
                        {
                            jpkFaW.P_9B = (decimal)dtPoz.Rows[cntPoz]["CenaRB"];
                            jpkFaW.P_9BSpecified = true;
                            jpkFaW.P_9ASpecified = false;

                            jpkFaW.P_11A = (decimal)dtPoz.Rows[cntPoz]["WTB"];
                            jpkFaW.P_11ASpecified = true;
                            jpkFaW.P_11Specified = false;

                        }

                        // P_10 is never filled and is always marked absent.
                        jpkFaW.P_10Specified = false;
                        // The rate text is trimmed and upper-cased before matching, so " zw "
                        // matches "ZW". A text not in the list leaves P_12 unassigned.
                        string Vat = (dtPoz.Rows[cntPoz]["VAT"] as string).Trim().ToUpper();

                        switch (Vat)
                        {
                            case "8":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item8;
                                break;

                            case "7":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item7;
                                break;

                            case "5":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item5;
                                break;

                            case "23":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item23;
                                break;

                            case "22":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item22;
                                break;

                            case "3":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item3;
                                break;

                            case "0":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.Item0;
                                break;

                            case "ZW":
                                jpkFaW.P_12 = JPK_FA.JPKFakturaWierszP_12.ItemZW;
                                break;
                        }

                        jpkFaWierszKLista.Add(jpkFaW);
                    }

                    // VAT
                    DataTable dtVAT = new DataTable();
                    // Reads the per-rate summary of this invoice, one row per rate with its WN and
                    // WB amounts.
                    dtVAT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(posVAT, ((string)dt.Rows[cntDt]["UID"]).Replace("'", "''"), IsParagon));
                    decimal Vath = 0;
                    for (int cntVAT = 0; cntVAT < dtVAT.Rows.Count; cntVAT++)
                    {
                        string Vat = (dtVAT.Rows[cntVAT]["VAT"] as string).Trim().ToUpper();

                        // Rates map to P_13/P_14 slots: "22" and "23" to _1, "7" and "8" to _2,
                        // "5" and "3" to _3, "0" to P_13_6 and "ZW" to P_13_7, the last two with
                        // no tax field. A regular 23 row with WN 100.00 and WB 123.00 gives P_13_1
                        // 100.00 and P_14_1 23.00. With IsParagon, P_13_1 takes 123.00 and P_14_1
                        // is -23.00.
                        switch (Vat)
                        {
                            case "7":
                            case "8":
                                jpkFa.P_13_2 = IsParagon == 0 ? (decimal)dtVAT.Rows[cntVAT]["WN"] : (decimal)dtVAT.Rows[cntVAT]["WB"];
                                jpkFa.P_14_2 = (IsParagon == 0 ? 1 : -1) * ((decimal)dtVAT.Rows[cntVAT]["WB"] - (decimal)dtVAT.Rows[cntVAT]["WN"]);
                                break;

                            case "5":
                            case "3":
                                jpkFa.P_13_3 = IsParagon == 0 ? (decimal)dtVAT.Rows[cntVAT]["WN"] : (decimal)dtVAT.Rows[cntVAT]["WB"];
                                jpkFa.P_14_3 = (IsParagon == 0 ? 1 : -1) * ((decimal)dtVAT.Rows[cntVAT]["WB"] - (decimal)dtVAT.Rows[cntVAT]["WN"]);
                                break;

                            case "0":
                                jpkFa.P_13_6 = IsParagon == 0 ? (decimal)dtVAT.Rows[cntVAT]["WN"] : (decimal)dtVAT.Rows[cntVAT]["WB"];
                                break;

                            case "22":
                            case "23":
                                jpkFa.P_13_1 = IsParagon == 0 ? (decimal)dtVAT.Rows[cntVAT]["WN"] : (decimal)dtVAT.Rows[cntVAT]["WB"];
                                jpkFa.P_14_1 = (IsParagon == 0 ? 1 : -1) * ((decimal)dtVAT.Rows[cntVAT]["WB"] - (decimal)dtVAT.Rows[cntVAT]["WN"]);
                                break;

                            case "ZW":
                                jpkFa.P_13_7 = IsParagon == 0 ? (decimal)dtVAT.Rows[cntVAT]["WN"] : (decimal)dtVAT.Rows[cntVAT]["WB"];
                                break;
                        }

                        // P_15 is the invoice's total due, the sum of the gross amounts of its rate
                        // rows: a 23% row with WB 123.00 and an 8% row with WB 54.00 give 177.00.
                        Vath = Vath + (decimal)dtVAT.Rows[cntVAT]["WB"];
                    }

                    jpkFa.P_15 = Vath;
                    // P_16 and P_17 are written false on every invoice.
                    jpkFa.P_16 = false;
                    jpkFa.P_17 = false;

                    // Invoice totals add up into WartoscFaktur: three invoices of 177.00, 50.00
                    // and 23.00 give 250.00. The line rows of each invoice are counted into
                    // LiczbaWierszyFaktur.
                    SumaP_15 = SumaP_15 + Vath;
                    Sump_SprzedazWiersz = Sump_SprzedazWiersz + dtPoz.Rows.Count;

                    jpkFaLista.Add(jpkFa);
                }

                JPK_FA.JPKFakturaCtrl jpkFakturaCtrl = new JPK_FA.JPKFakturaCtrl();
                // LiczbaFaktur is the number of document rows. It equals the number of Faktura
                // entries, since the loop adds exactly one per row.
                jpkFakturaCtrl.LiczbaFaktur = dt.Rows.Count.ToString();
                jpkFakturaCtrl.WartoscFaktur = SumaP_15;
                jpk.FakturaCtrl = jpkFakturaCtrl;

                JPK_FA.JPKFakturaWierszCtrl jpkFakturaWierszCtrl = new JPK_FA.JPKFakturaWierszCtrl();
                jpkFakturaWierszCtrl.LiczbaWierszyFaktur = Sump_SprzedazWiersz.ToString();
                jpkFakturaWierszCtrl.WartoscWierszyFaktur = cntTPoz;
                jpk.FakturaWierszCtrl = jpkFakturaWierszCtrl;

            }
            else
            {
                // Reached when the invoice query returns nothing even though the count was
                // positive. The run stops without writing a file.
                MessageBox.Show("Nie ma faktur w wybranym okresie w magazynie");
                btnGeneruj.Enabled = true;
                return;
            }
            #endregion

            // The lists are attached after the branch whose else returns, so they are set only
            // when at least one invoice was built.
            jpk.Faktura = jpkFaLista;
            jpk.FakturaWiersz = jpkFaWierszKLista;

            lblProgress.Text = "Serializuję dane do XML..";
            var fileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");

            try
            {
                using (var sw = new StreamWriter(fileName))
                {
                    var ns = new XmlSerializerNamespaces();
                    // Only the JPK_FA namespace is registered, as the default with no prefix.
                    ns.Add("", "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/");
                    var s = new lanroVio.XmlSerializer<JPK_FA.JPK_FA1>();
                    s.Serialize(sw, jpk, ns);

                    sw.Flush();
                }

                // Stored as in the MAG generators, with form code "JPK_FA" taken from the header.
                _IDPozDekl = GARRILIAHelperClass.SaveXMLToDatabase(P88Modules.OBROT, fileName, (short)cbMagazyn.SelectedValue, 
                    "J", jpk.Naglowek.KodFormularza.Value, jpk.Naglowek.WariantFormularza, 
                    jpk.Naglowek.CelZlozenia, jpk.Naglowek.DataOd, jpk.Naglowek.DataDo, true, true);

                if (_IDPozDekl >= 0)
                {
                    this.DialogResult=DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception e)
            {
                // When there is an inner exception, its message is appended after a space.
                MessageBox.Show("Błąd: " + e.Message + " " + e.InnerException?.Message);
            }

            btnGeneruj.Enabled = true;
        }

        private static void GenerujJPKFA2() 
        {        
        }

        /// <summary>
        /// Defaults the period to the current calendar month: day 1, then one month later minus one
        /// day, so a 30-day month ends on day 30 and a 31-day month on day 31. ValueMember and
        /// DisplayMember are set before Open_tslMagazyn assigns DataSource, so the binding uses
        /// them from the start.
        /// </summary>
        private void F_JPK_MAG_Load(object sender, EventArgs e)
        {
            dtpDataOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDataDo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            cbMagazyn.ValueMember = "Nr_Mag";
            cbMagazyn.DisplayMember = "Nazwa";
            // Names Nr_Mag and Nazwa as the display columns of the custom combo.
            cbMagazyn.DisplayMemberColList = new string[] { "Nr_Mag", "Nazwa" };
            Open_tslMagazyn();
        }

        /// <summary>
        /// Checks that a warehouse is selected, because every generator unboxes SelectedValue and
        /// reads SelectedItem. It then dispatches on the JPK type fixed in the constructor.
        /// </summary>
        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            if (cbMagazyn.SelectedItem == null)
            {
                MessageBox.Show("Nie wybrano prawidłowo magazynu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // MAG runs GenerujJPKMAG1_Nowy and FA runs GenerujJPKFA1. Any other type only shows a
            // message and leaves the form open with _IDPozDekl unchanged.
            switch (_typJPK)
            {
                case P88TypJPK.MAG:
                    GenerujJPKMAG1_Nowy();
                    break;
                case P88TypJPK.FA:
                    GenerujJPKFA1();
                    break;
                default:
                    MessageBox.Show("Ta wersja JPK nie jest wspierana", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            
        }

    }
}
