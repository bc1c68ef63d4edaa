/*
 * Merges a JPK_V7M or JPK_V7K XML file into a declaration stored in tblDeklaracje, then writes the
 * result back to the same row. When the form is shown, the row with _ID is read, its XML is
 * deserialized into the class for its Wersja, and the period, purpose and type are kept in fields.
 * SaveData then picks one of three merge methods by version. Each merge loads the chosen file and
 * rejects it on a wrong form code, purpose, part layout or period. It then joins both registers,
 * rebuilds the declaration positions, serializes the result to a temporary file and passes it to
 * ZapiszJpkV7, which updates the row and closes the form with OK.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace SYRORIX
{
    public partial class F_JPK_V7_Scal : Form
    {
        /// <summary>
        /// Key of the tblDeklaracje row that the Shown handler reads and ZapiszJpkV7 overwrites. It
        /// is -1 only until the constructor stores the caller's value. Because nothing is read
        /// before the Shown event, the value is always in place when it is first used.
        /// </summary>
        readonly int _ID = -1;
        // parametry biezącego okresu
        sbyte _m = 0;
        /// <summary>
        /// Quarter of a stored JPK_V7K. It is filled only when that declaration's header carries
        /// Kwartal, and it stays 0 otherwise. The merge methods never compare it: their period
        /// check uses only the month in _m and the year below.
        /// </summary>
        sbyte _k = 0;
        /// <summary>
        /// Year of the stored declaration, paired with the month in _m. Each merge compares both
        /// with the Rok and Miesiac of the chosen file and stops with a message when either
        /// differs.
        /// </summary>
        int _r = 0;

        /// <summary>
        /// "M" for a stored JPK_V7M and "K" for a JPK_V7K; the Shown handler sets it from the Typ
        /// column. Every merge uses it to choose which object pair to read, which form code to
        /// expect, which merged object to fill and which XML namespaces to write.
        /// </summary>
        string _Typ = "M";
        /// <summary>
        /// CelZlozenia of the stored header. With 1 the file must also be a first filing, with any
        /// larger value it must be a correction, and with exactly 2 the file must also have the
        /// same parts as the stored declaration.
        /// </summary>
        byte _Cel = 1;
        /// <summary>
        /// Schema version from the Wersja column. Versions 21-23 belong to the M type and 15-17 to
        /// the K type, and SaveData pairs 21/15, 22/16 and 23/17 because each pair is served by one
        /// generated namespace. The default is replaced in the Shown handler before Save can run.
        /// </summary>
        byte _Wersja = 21;

        /// <summary>
        /// Merged M result. Each merge creates it fresh and serializes it to XML. It holds the
        /// JPK_V7M class from JPK_V7M_1, _2 or _3 that matches _Wersja, so every access casts it to
        /// that class.
        /// </summary>
        object DeklaracjaV7 = null; // JPK_V7M_1.JPK_V7M
        /// <summary>
        /// Merged K result. It plays the same role as DeklaracjaV7 when _Typ is "K" and stays null
        /// for an M row.
        /// </summary>
        object DeklaracjaV7K = null; // JPK_V7M_1.JPK_V7K

        /// <summary>
        /// M declaration deserialized from the file named in tbPlik. Its rows are appended after
        /// the stored rows, and its positions and control totals are added to the stored ones.
        /// </summary>
        object DeklaracjaV7d = null; // JPK_V7M_1.JPK_V7M
        /// <summary>
        /// K declaration deserialized from the chosen file; it is the counterpart of DeklaracjaV7d
        /// for a K row.
        /// </summary>
        object DeklaracjaV7Kd = null; // JPK_V7M_1.JPK_V7K

        /// <summary>
        /// M declaration loaded from the Zawartosc column in the Shown handler. Its Naglowek and
        /// Podmiot1 become those of the merged result, its rows come first in the merged registers,
        /// and its parts decide which sections are rebuilt.
        /// </summary>
        object DeklaracjaV7p = null; // JPK_V7M_1.JPK_V7M
        /// <summary>
        /// K declaration loaded from Zawartosc when Typ is JPK_V7K; it is the counterpart of
        /// DeklaracjaV7p.
        /// </summary>
        object DeklaracjaV7Kp = null; // JPK_V7M_1.JPK_V7K

        // konstruktor okna
        public F_JPK_V7_Scal(int ID)
        {
            // Builds the controls and wires the Click, Shown and KeyDown handlers. _ID is stored
            // afterwards, which is enough because the first database read happens in the Shown
            // handler.
            InitializeComponent();
            _ID = ID;
        }

        // zapisywanie rejestru VAT do deklaracji i do bazy
        private void SaveData()
        {
            // An empty path makes Save do nothing at all. No message is shown and the form stays
            // open, so the user has to pick a file first.
            if (tbPlik.Text.Length > 0)
            {
                // Chooses the merge by the version read from the stored row. A version that
                // matches none of the six cases falls through, and nothing is merged or saved.
                switch (_Wersja)
                {
                    // M version 21 and K version 15 both use the JPK_V7M_1 classes, so one method
                    // serves both types.
                    case 15:
                    case 21:
                        Scal21_15();
                        break;
                    // M version 22 and K version 16 use the JPK_V7M_2 classes.
                    case 16:
                    case 22:
                        Scal22_16();
                        break;
                    // M version 23 and K version 17 use the JPK_V7M_3 classes.
                    case 17:
                    case 23:
                        Scal23_17();
                        break;
                }
            }
        }

        /// <summary>
        /// Merges with the JPK_V7M_1 classes in four stages: load and check the file, take the
        /// header and parts from the stored declaration, join the registers while summing their K
        /// columns, then rebuild the positions and save. A failed check shows a message and returns
        /// before any merged object is created, so the stored row keeps its content. pozSzD holds
        /// the stored positions, pozSzDp the file's, and pozSzDk the merged ones.
        /// </summary>
        private void Scal21_15()
        {
            DataTable baza = new DataTable();

            // Purpose code from the file header. It is compared with _Cel to tell a first filing
            // (1) from a correction (greater than 1).
            byte cel = 1;

            sbyte m = 0;
            int r = 0;

            // True when the stored declaration has a Deklaracja part. Only then are the positions
            // rebuilt and attached to the merged object.
            bool czyDeklaracja = false;
            // True when the stored register has SprzedazCtrl. In that case the sales and purchase
            // positions come from the merged rows instead of from the two sets of P values.
            bool czyEwidencja = false;

            // Placeholder, replaced by the stored NaglowekDekl when a Deklaracja part exists. The
            // merged declaration reuses that header as it is.
            JPK_V7M_1.TNaglowekDekl naglDekD = new JPK_V7M_1.TNaglowekDekl();

            // The stored and file positions are read only inside the czyDeklaracja branch, where
            // both are assigned. pozSzDk starts empty, so any position not assigned below stays
            // null in the merged declaration.
            JPK_V7M_1.TPozycjeSzczegolowe pozSzD = new JPK_V7M_1.TPozycjeSzczegolowe();
            JPK_V7M_1.TPozycjeSzczegolowe pozSzDp = new JPK_V7M_1.TPozycjeSzczegolowe();
            JPK_V7M_1.TPozycjeSzczegolowe pozSzDk = new JPK_V7M_1.TPozycjeSzczegolowe();

            // sprzedaz
            List<JPK_V7M_1.TSprzedazWiersz> swSM = new List<JPK_V7M_1.TSprzedazWiersz>();
            // Stored sales rows. The list stays empty when the stored register has none, so its
            // loop runs zero times and the offset for file rows stays 0.
            List<JPK_V7M_1.TSprzedazWiersz> sw = new List<JPK_V7M_1.TSprzedazWiersz>();
            // File sales rows. They are renumbered after the stored rows and then appended to
            // swSM.
            List<JPK_V7M_1.TSprzedazWiersz> swk = new List<JPK_V7M_1.TSprzedazWiersz>();

            // Control blocks: stSM for the stored register, st for the file's, and stk for the
            // merged one, whose count and tax are the sums of the first two.
            JPK_V7M_1.TSprzedazCtrl stSM = new JPK_V7M_1.TSprzedazCtrl();
            JPK_V7M_1.TSprzedazCtrl st = new JPK_V7M_1.TSprzedazCtrl();
            JPK_V7M_1.TSprzedazCtrl stk = new JPK_V7M_1.TSprzedazCtrl();

            // zakup
            List<JPK_V7M_1.TZakupWiersz> swZM = new List<JPK_V7M_1.TZakupWiersz>();
            // Stored and file purchase rows, merged into swZM in that order, with the same
            // renumbering scheme as the sales rows.
            List<JPK_V7M_1.TZakupWiersz> zw = new List<JPK_V7M_1.TZakupWiersz>();
            List<JPK_V7M_1.TZakupWiersz> zwk = new List<JPK_V7M_1.TZakupWiersz>();

            // Purchase control blocks for the stored, file and merged registers, combined the same
            // way as the sales blocks.
            JPK_V7M_1.TZakupCtrl ztZM = new JPK_V7M_1.TZakupCtrl();
            JPK_V7M_1.TZakupCtrl zt = new JPK_V7M_1.TZakupCtrl();
            JPK_V7M_1.TZakupCtrl ztk = new JPK_V7M_1.TZakupCtrl();

            // Running decimal totals of the sales columns K_10-K_36 over both registers. They keep
            // their fractions and are rounded to whole units only when they become P positions.
            decimal k_10 = 0, k_11 = 0, k_12 = 0, k_13 = 0, k_14 = 0, k_15 = 0, k_16 = 0, k_17 = 0, k_18 = 0, k_19 = 0, k_20 = 0;
            decimal k_21 = 0, k_22 = 0, k_23 = 0, k_24 = 0, k_25 = 0, k_26 = 0, k_27 = 0, k_28 = 0, k_29 = 0, k_30 = 0, k_31 = 0;
            decimal k_32 = 0, k_33 = 0, k_34 = 0, k_35 = 0, k_36 = 0;
            // Running totals of the purchase columns K_40-K_47, filled by the two purchase loops.
            decimal k_40 = 0, k_41 = 0, k_42 = 0, k_43 = 0, k_44 = 0, k_45 = 0, k_46 = 0, k_47 = 0;

            #region wczytaj scalany plik
            // The file is read with the class of the stored type. A K file chosen for an M row
            // therefore fails to deserialize or fails the form-code test, and in both cases the
            // merge stops with a message.
            if (_Typ == "M")
            {
                try
                {
                    DeklaracjaV7d = new JPK_V7M_1.JPK_V7M();

                    // Serializer for the version-1 JPK_V7M root. The instance created just above
                    // is discarded once Deserialize returns.
                    XmlSerializer s = new XmlSerializer<JPK_V7M_1.JPK_V7M>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    // CloseInput makes disposing the reader at the end of the try block also close
                    // the FileStream. A missing file, a file in use or malformed XML throws here
                    // and lands in the catch below.
                    DeklaracjaV7d = (JPK_V7M_1.JPK_V7M)s.Deserialize(xmlReader);

                    // The form code must match exactly, including the variant number in
                    // parentheses. A file of another variant that still deserialized into these
                    // classes is refused here.
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy != "JPK_V7M (1)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.CelZlozenia.Value;

                    // A first filing accepts only a first filing. With _Cel 1, a file whose
                    // purpose is 2 is refused. A header without CelZlozenia makes Value throw, and
                    // the catch reports that.
                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        // Reverse rule: a stored correction refuses a file whose purpose is 1, so
                        // a first filing is never mixed into a correction.
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // For purpose 2 the file must have the same parts as the stored declaration.
                    // If the stored one has both parts the file needs both; if it lacks the
                    // declaration positions the file must lack them too; if it lacks the register
                    // control block the file must lack that as well.
                    if (_Cel == 2)
                    {
                        // Stored correction with both parts: a file missing SprzedazCtrl or
                        // PozycjeSzczegolowe is refused, with a message naming the missing part.
                        if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja != null && ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null
                            && ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            // The stored correction has no PozycjeSzczegolowe, so a file that
                            // brings positions would add a part the stored one lacks and is
                            // refused.
                            if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl == null)
                        {
                            // The stored correction has positions but no SprzedazCtrl, so a file
                            // with a register part is refused.
                            if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.Miesiac;
                    r = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Naglowek.Rok;

                    // Both month and year must equal the stored period. Example: a stored 2021/03
                    // and a file for 2021/04 fail this test, and the message shows rok 2021 and
                    // miesiąc 4.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while opening, parsing or reading the header ends the merge
                    // here. DeklaracjaV7d may already hold the parsed file, but nothing is merged
                    // or saved.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }
            else
            {
                try
                {
                    // The K branch runs the same checks as the M branch, using the K class, the K
                    // form code and DeklaracjaV7Kp as the stored side.
                    DeklaracjaV7Kd = new JPK_V7M_1.JPK_V7K();

                    XmlSerializer s = new XmlSerializer<JPK_V7M_1.JPK_V7K>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    DeklaracjaV7Kd = (JPK_V7M_1.JPK_V7K)s.Deserialize(xmlReader);

                    // Only the exact K code of variant 1 passes. A mismatch shows the code
                    // actually found in the file.
                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy != "JPK_V7K (1)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.CelZlozenia.Value;

                    // Same purpose pairing as for M: a first filing refuses a correction file, and
                    // a correction refuses a first-filing file.
                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // The part-layout rules for purpose 2 are the same as in the M branch.
                    // Null-conditional access lets a stored K declaration without Ewidencja reach
                    // the later branches instead of throwing.
                    if (_Cel == 2)
                    {
                        if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null
                            && ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl == null)
                        {
                            if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.Miesiac;
                    r = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Naglowek.Rok;

                    // For K as well, only the month and year of the headers are compared; the
                    // quarter held in _k plays no part.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // As in the M branch, any failure reading the K file shows its message and
                    // leaves the stored row untouched.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }

            #endregion

            #region  ustawienie pozycji w nowej deklaracji

            // Builds a new merged object. Its Naglowek and Podmiot1 are taken from the stored
            // declaration, so the output keeps the stored period, purpose and taxpayer data
            // whatever the file's header contains.
            if (_Typ == "M")
            {
                DeklaracjaV7 = new JPK_V7M_1.JPK_V7M();

                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Naglowek = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek;
                ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Podmiot1 = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Podmiot1;

                // The stored Deklaracja part decides whether positions are rebuilt. Inside this
                // branch, the stored and file PozycjeSzczegolowe are both taken so that each
                // position can be summed from the two.
                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Deklaracja.PozycjeSzczegolowe;
                }

                // Registers are merged only when the stored Ewidencja has SprzedazCtrl. The
                // control blocks of both sides are taken here and summed later.
                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupCtrl;

                    // Each row list is replaced only when it is non-empty. Otherwise the empty
                    // list created earlier stays, so the loops below skip it.
                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz;
                }
            }
            else
            {
                // K counterpart of the block above: the merged K object gets the stored header and
                // subject, then the same part and row selection.
                DeklaracjaV7K = new JPK_V7M_1.JPK_V7K();

                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Naglowek = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek;
                ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Podmiot1 = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Podmiot1;

                // As for M, the stored K declaration part switches on the rebuild of positions,
                // reading both the stored and the file positions.
                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Deklaracja.PozycjeSzczegolowe;
                }

                // Register data for K is collected only when the stored register has SprzedazCtrl,
                // mirroring the M case.
                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupCtrl;

                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz;
                }
            }

            #endregion

            #region Ewidencja

            // Joins the registers: stored rows first, then file rows shifted by the number of
            // stored rows, while the K columns are accumulated over both.
            if (czyEwidencja)
            {
                // Offset added to file row numbers, equal to the number of stored sales rows.
                // Example: 3 stored rows numbered 1-3 and 2 file rows numbered 1-2 give merged
                // numbers 1-5.
                int lpSP = 0;

                JPK_V7M_1.TSprzedazWiersz sww = new JPK_V7M_1.TSprzedazWiersz();
                JPK_V7M_1.TZakupWiersz zww = new JPK_V7M_1.TZakupWiersz();

                // cnt is reused for each of the four lists below. A count of 0 skips that list
                // without touching the offset.
                int cnt = sw.Count;
                if (cnt > 0)
                {
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        swSM.Add(sw[i]);
                        sww = sw[i];

                        // Rows of document type FP stay in the merged register but add nothing to
                        // the K totals. A row with no type is counted.
                        if (sww.TypDokumentu == null || sww.TypDokumentu != "FP")
                        {
                            if (sww.K_10 != null)
                                k_10 += (decimal)sww.K_10;
                            if (sww.K_11 != null)
                                k_11 += (decimal)sww.K_11;
                            if (sww.K_12 != null)
                                k_12 += (decimal)sww.K_12;
                            if (sww.K_13 != null)
                                k_13 += (decimal)sww.K_13;
                            if (sww.K_14 != null)
                                k_14 += (decimal)sww.K_14;
                            if (sww.K_15 != null)
                                k_15 += (decimal)sww.K_15;
                            if (sww.K_16 != null)
                                k_16 += (decimal)sww.K_16;
                            if (sww.K_17 != null)
                                k_17 += (decimal)sww.K_17;
                            if (sww.K_18 != null)
                                k_18 += (decimal)sww.K_18;
                            if (sww.K_19 != null)
                                k_19 += (decimal)sww.K_19;
                            if (sww.K_20 != null)
                                k_20 += (decimal)sww.K_20;
                            if (sww.K_21 != null)
                                k_21 += (decimal)sww.K_21;
                            if (sww.K_22 != null)
                                k_22 += (decimal)sww.K_22;
                            if (sww.K_23 != null)
                                k_23 += (decimal)sww.K_23;
                            if (sww.K_24 != null)
                                k_24 += (decimal)sww.K_24;
                            if (sww.K_25 != null)
                                k_25 += (decimal)sww.K_25;
                            if (sww.K_26 != null)
                                k_26 += (decimal)sww.K_26;
                            if (sww.K_27 != null)
                                k_27 += (decimal)sww.K_27;
                            if (sww.K_28 != null)
                                k_28 += (decimal)sww.K_28;
                            if (sww.K_29 != null)
                                k_29 += (decimal)sww.K_29;
                            if (sww.K_30 != null)
                                k_30 += (decimal)sww.K_30;
                            if (sww.K_31 != null)
                                k_31 += (decimal)sww.K_31;
                            if (sww.K_32 != null)
                                k_32 += (decimal)sww.K_32;
                            if (sww.K_33 != null)
                                k_33 += (decimal)sww.K_33;
                            if (sww.K_34 != null)
                                k_34 += (decimal)sww.K_34;
                            if (sww.K_35 != null)
                                k_35 += (decimal)sww.K_35;
                            if (sww.K_36 != null)
                                k_36 += (decimal)sww.K_36;
                        }
                    }
                }

                cnt = swk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // The file row is renumbered before it is appended, so its LpSprzedazy
                        // continues after the stored rows and the numbering has no gaps.
                        swk[i].LpSprzedazy += lpSP;
                        swSM.Add(swk[i]);
                        sww = swk[i];
                        // File rows of type FP are merged but kept out of the K sums, the same as
                        // stored rows.
                        if (sww.TypDokumentu == "FP")
                            continue;
                        if (sww.K_10 != null)
                            k_10 += (decimal)sww.K_10;
                        if (sww.K_11 != null)
                            k_11 += (decimal)sww.K_11;
                        if (sww.K_12 != null)
                            k_12 += (decimal)sww.K_12;
                        if (sww.K_13 != null)
                            k_13 += (decimal)sww.K_13;
                        if (sww.K_14 != null)
                            k_14 += (decimal)sww.K_14;
                        if (sww.K_15 != null)
                            k_15 += (decimal)sww.K_15;
                        if (sww.K_16 != null)
                            k_16 += (decimal)sww.K_16;
                        if (sww.K_17 != null)
                            k_17 += (decimal)sww.K_17;
                        if (sww.K_18 != null)
                            k_18 += (decimal)sww.K_18;
                        if (sww.K_19 != null)
                            k_19 += (decimal)sww.K_19;
                        if (sww.K_20 != null)
                            k_20 += (decimal)sww.K_20;
                        if (sww.K_21 != null)
                            k_21 += (decimal)sww.K_21;
                        if (sww.K_22 != null)
                            k_22 += (decimal)sww.K_22;
                        if (sww.K_23 != null)
                            k_23 += (decimal)sww.K_23;
                        if (sww.K_24 != null)
                            k_24 += (decimal)sww.K_24;
                        if (sww.K_25 != null)
                            k_25 += (decimal)sww.K_25;
                        if (sww.K_26 != null)
                            k_26 += (decimal)sww.K_26;
                        if (sww.K_27 != null)
                            k_27 += (decimal)sww.K_27;
                        if (sww.K_28 != null)
                            k_28 += (decimal)sww.K_28;
                        if (sww.K_29 != null)
                            k_29 += (decimal)sww.K_29;
                        if (sww.K_30 != null)
                            k_30 += (decimal)sww.K_30;
                        if (sww.K_31 != null)
                            k_31 += (decimal)sww.K_31;
                        if (sww.K_32 != null)
                            k_32 += (decimal)sww.K_32;
                        if (sww.K_33 != null)
                            k_33 += (decimal)sww.K_33;
                        if (sww.K_34 != null)
                            k_34 += (decimal)sww.K_34;
                        if (sww.K_35 != null)
                            k_35 += (decimal)sww.K_35;
                        if (sww.K_36 != null)
                            k_36 += (decimal)sww.K_36;
                    }
                }

                // Purchase rows get their own offset. It is reset here and then set from the
                // stored purchase count, independent of the sales count.
                lpSP = 0;

                cnt = zw.Count;
                if (cnt > 0)
                {
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        // Purchase rows have no document-type filter: every row's K_40-K_47 values
                        // are added.
                        swZM.Add(zw[i]);
                        zww = zw[i];
                        if (zww.K_40 != null)
                            k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null)
                            k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null)
                            k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null)
                            k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null)
                            k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null)
                            k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null)
                            k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null)
                            k_47 += (decimal)zww.K_47;
                    }
                }

                cnt = zwk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Example: with 4 stored purchase rows, the file's purchase row 1 becomes
                        // row 5 and row 2 becomes row 6.
                        zwk[i].LpZakupu += lpSP;
                        swZM.Add(zwk[i]);
                        zww = zwk[i];
                        if (zww.K_40 != null)
                            k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null)
                            k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null)
                            k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null)
                            k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null)
                            k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null)
                            k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null)
                            k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null)
                            k_47 += (decimal)zww.K_47;
                    }
                }

                // Row count and tax in the merged sales control block are summed from the two
                // SprzedazCtrl blocks rather than recounted from the rows. Example: 3 rows and
                // 230.00 stored plus 2 rows and 46.00 from the file give 5 rows and 276.00.
                int lw = stSM.LiczbaWierszySprzedazy;
                lw += st.LiczbaWierszySprzedazy;

                decimal pn = (decimal)stSM.PodatekNalezny;
                pn += (decimal)st.PodatekNalezny;

                stk.LiczbaWierszySprzedazy = lw;
                stk.PodatekNalezny = pn;

                // The merged purchase control block is built the same way from the two ZakupCtrl
                // blocks: counts add up, and input tax adds up.
                lw = ztZM.LiczbaWierszyZakupow;
                lw += zt.LiczbaWierszyZakupow;

                decimal vat = (decimal)ztZM.PodatekNaliczony;
                vat += (decimal)zt.PodatekNaliczony;

                ztk.LiczbaWierszyZakupow = lw;
                ztk.PodatekNaliczony = vat;

                // A new register receives the merged lists and control blocks. An empty merged
                // list is left unassigned instead of being written as an empty list.
                JPK_V7M_1.TEwidencja ew = new JPK_V7M_1.TEwidencja();

                if (swSM.Count > 0) ew.SprzedazWiersz = swSM;
                if (swZM.Count > 0) ew.ZakupWiersz = swZM;

                ew.SprzedazCtrl = stk;
                ew.ZakupCtrl = ztk;

                // The register is attached to whichever merged object matches _Typ; the other
                // merged field stays null.
                if (_Typ == "M")
                {
                    ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Ewidencja = ew;
                }
                else
                {
                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Ewidencja = ew;
                }
            }

            #endregion

            #region  scal deklaracji

            // Positions are rebuilt only when the stored declaration has a Deklaracja part. The
            // merged part reuses the stored NaglowekDekl.
            if (czyDeklaracja)
            {
                JPK_V7M_1.TDeklaracja dekl = new JPK_V7M_1.TDeklaracja();

                dekl.NaglowekDekl = naglDekD;

                int p_10 = 0, p_11 = 0, p_12 = 0, p_13 = 0, p_14 = 0, p_15 = 0, p_16 = 0, p_17 = 0, p_18 = 0, p_19 = 0;
                int p_20 = 0, p_21 = 0, p_22 = 0, p_23 = 0, p_24 = 0, p_25 = 0, p_26 = 0, p_27 = 0, p_28 = 0, p_29 = 0;
                int p_30 = 0, p_31 = 0, p_32 = 0, p_33 = 0, p_34 = 0, p_35 = 0, p_36 = 0;

                int p_40 = 0, p_41 = 0, p_42 = 0, p_43 = 0, p_44 = 0, p_45 = 0, p_46 = 0, p_47 = 0;

                // dane z ewidencji
                if (czyEwidencja)
                {
                    // With a register, positions 10-36 and 40-47 come from the rounded K totals,
                    // and the values in both declarations are ignored for them. Math.Round on
                    // decimal without a mode rounds halves to even: 1234.50 gives 1234 and 1235.50
                    // gives 1236. A total outside the int range makes the cast throw
                    // OverflowException.
                    p_10 = (int)Math.Round(k_10, 0);
                    p_11 = (int)Math.Round(k_11, 0);
                    p_12 = (int)Math.Round(k_12, 0);
                    p_13 = (int)Math.Round(k_13, 0);
                    p_14 = (int)Math.Round(k_14, 0);
                    p_15 = (int)Math.Round(k_15, 0);
                    p_16 = (int)Math.Round(k_16, 0);
                    p_17 = (int)Math.Round(k_17, 0);
                    p_18 = (int)Math.Round(k_18, 0);

                    p_19 = (int)Math.Round(k_19, 0);
                    p_20 = (int)Math.Round(k_20, 0);

                    p_21 = (int)Math.Round(k_21, 0);
                    p_22 = (int)Math.Round(k_22, 0);

                    p_23 = (int)Math.Round(k_23, 0);
                    p_24 = (int)Math.Round(k_24, 0);

                    p_25 = (int)Math.Round(k_25, 0);
                    p_26 = (int)Math.Round(k_26, 0);

                    p_27 = (int)Math.Round(k_27, 0);
                    p_28 = (int)Math.Round(k_28, 0);

                    p_29 = (int)Math.Round(k_29, 0);
                    p_30 = (int)Math.Round(k_30, 0);

                    p_31 = (int)Math.Round(k_31, 0);
                    p_32 = (int)Math.Round(k_32, 0);

                    p_33 = (int)Math.Round(k_33, 0);
                    p_34 = (int)Math.Round(k_34, 0);
                    p_35 = (int)Math.Round(k_35, 0);

                    p_36 = (int)Math.Round(k_36, 0);

                    p_40 = (int)Math.Round(k_40, 0);
                    p_41 = (int)Math.Round(k_41, 0);
                    p_42 = (int)Math.Round(k_42, 0);
                    p_43 = (int)Math.Round(k_43, 0);
                    p_44 = (int)Math.Round(k_44, 0);
                    p_45 = (int)Math.Round(k_45, 0);
                    p_46 = (int)Math.Round(k_46, 0);
                    p_47 = (int)Math.Round(k_47, 0);
                }
                else
                {
                    // Without a register, each position is the stored value plus the file value,
                    // with a missing side counting as 0. Example: stored P_10 = 100 and file P_10
                    // null give 100; both sides at 100 give 200.
                    if (pozSzD.P_10 != null) p_10 = (int)pozSzD.P_10;
                    if (pozSzDp.P_10 != null) p_10 += (int)pozSzDp.P_10;

                    if (pozSzD.P_11 != null) p_11 = (int)pozSzD.P_11;
                    if (pozSzDp.P_11 != null) p_11 += (int)pozSzDp.P_11;

                    if (pozSzD.P_12 != null) p_12 = (int)pozSzD.P_12;
                    if (pozSzDp.P_12 != null) p_12 += (int)pozSzDp.P_12;

                    if (pozSzD.P_13 != null) p_13 = (int)pozSzD.P_13;
                    if (pozSzDp.P_13 != null) p_13 += (int)pozSzDp.P_13;

                    if (pozSzD.P_14 != null) p_14 = (int)pozSzD.P_14;
                    if (pozSzDp.P_14 != null) p_14 += (int)pozSzDp.P_14;

                    if (pozSzD.P_15 != null) p_15 = (int)pozSzD.P_15;
                    if (pozSzDp.P_15 != null) p_15 += (int)pozSzDp.P_15;

                    if (pozSzD.P_16 != null) p_16 = (int)pozSzD.P_16;
                    if (pozSzDp.P_16 != null) p_16 += (int)pozSzDp.P_16;

                    if (pozSzD.P_17 != null) p_17 = (int)pozSzD.P_17;
                    if (pozSzDp.P_17 != null) p_17 += (int)pozSzDp.P_17;

                    if (pozSzD.P_18 != null) p_18 = (int)pozSzD.P_18;
                    if (pozSzDp.P_18 != null) p_18 += (int)pozSzDp.P_18;

                    if (pozSzD.P_19 != null) p_19 = (int)pozSzD.P_19;
                    if (pozSzDp.P_19 != null) p_19 += (int)pozSzDp.P_19;

                    if (pozSzD.P_20 != null) p_20 = (int)pozSzD.P_20;
                    if (pozSzDp.P_20 != null) p_20 += (int)pozSzDp.P_20;

                    if (pozSzD.P_21 != null) p_21 = (int)pozSzD.P_21;
                    if (pozSzDp.P_21 != null) p_21 += (int)pozSzDp.P_21;

                    if (pozSzD.P_22 != null) p_22 = (int)pozSzD.P_22;
                    if (pozSzDp.P_22 != null) p_22 += (int)pozSzDp.P_22;

                    if (pozSzD.P_23 != null) p_23 = (int)pozSzD.P_23;
                    if (pozSzDp.P_23 != null) p_23 += (int)pozSzDp.P_23;

                    if (pozSzD.P_24 != null) p_24 = (int)pozSzD.P_24;
                    if (pozSzDp.P_24 != null) p_24 += (int)pozSzDp.P_24;

                    if (pozSzD.P_25 != null) p_25 = (int)pozSzD.P_25;
                    if (pozSzDp.P_25 != null) p_25 += (int)pozSzDp.P_25;

                    if (pozSzD.P_26 != null) p_26 = (int)pozSzD.P_26;
                    if (pozSzDp.P_26 != null) p_26 += (int)pozSzDp.P_26;

                    if (pozSzD.P_27 != null) p_27 = (int)pozSzD.P_27;
                    if (pozSzDp.P_27 != null) p_27 += (int)pozSzDp.P_27;

                    if (pozSzD.P_28 != null) p_28 = (int)pozSzD.P_28;
                    if (pozSzDp.P_28 != null) p_28 += (int)pozSzDp.P_28;

                    if (pozSzD.P_29 != null) p_29 = (int)pozSzD.P_29;
                    if (pozSzDp.P_29 != null) p_29 += (int)pozSzDp.P_29;

                    if (pozSzD.P_30 != null) p_30 = (int)pozSzD.P_30;
                    if (pozSzDp.P_30 != null) p_30 += (int)pozSzDp.P_30;

                    if (pozSzD.P_31 != null) p_31 = (int)pozSzD.P_31;
                    if (pozSzDp.P_31 != null) p_31 += (int)pozSzDp.P_31;

                    if (pozSzD.P_32 != null) p_32 = (int)pozSzD.P_32;
                    if (pozSzDp.P_32 != null) p_32 += (int)pozSzDp.P_32;

                    if (pozSzD.P_33 != null) p_33 = (int)pozSzD.P_33;
                    if (pozSzDp.P_33 != null) p_33 += (int)pozSzDp.P_33;

                    if (pozSzD.P_34 != null) p_34 = (int)pozSzD.P_34;
                    if (pozSzDp.P_34 != null) p_34 += (int)pozSzDp.P_34;

                    if (pozSzD.P_35 != null) p_35 = (int)pozSzD.P_35;
                    if (pozSzDp.P_35 != null) p_35 += (int)pozSzDp.P_35;

                    if (pozSzD.P_36 != null) p_36 = (int)pozSzD.P_36;
                    if (pozSzDp.P_36 != null) p_36 += (int)pozSzDp.P_36;

                    if (pozSzD.P_40 != null) p_40 = (int)pozSzD.P_40;
                    if (pozSzDp.P_40 != null) p_40 += (int)pozSzDp.P_40;

                    if (pozSzD.P_41 != null) p_41 = (int)pozSzD.P_41;
                    if (pozSzDp.P_41 != null) p_41 += (int)pozSzDp.P_41;

                    if (pozSzD.P_42 != null) p_42 = (int)pozSzD.P_42;
                    if (pozSzDp.P_42 != null) p_42 += (int)pozSzDp.P_42;

                    if (pozSzD.P_43 != null) p_43 = (int)pozSzD.P_43;
                    if (pozSzDp.P_43 != null) p_43 += (int)pozSzDp.P_43;

                    if (pozSzD.P_44 != null) p_44 = (int)pozSzD.P_44;
                    if (pozSzDp.P_44 != null) p_44 += (int)pozSzDp.P_44;

                    if (pozSzD.P_45 != null) p_45 = (int)pozSzD.P_45;
                    if (pozSzDp.P_45 != null) p_45 += (int)pozSzDp.P_45;

                    if (pozSzD.P_46 != null) p_46 = (int)pozSzD.P_46;
                    if (pozSzDp.P_46 != null) p_46 += (int)pozSzDp.P_46;

                    if (pozSzD.P_47 != null) p_47 = (int)pozSzD.P_47;
                    if (pozSzDp.P_47 != null) p_47 += (int)pozSzDp.P_47;
                }

                // Positions are written only when non-zero, so the others stay null in the output.
                // For base and tax pairs such as P_15/P_16, both are written when either is
                // non-zero; P_11 is also written when only P_12 is non-zero. Example: p_15 = 0 and
                // p_16 = 23 write P_15 = 0 and P_16 = 23.
                if (p_10 != 0) pozSzDk.P_10 = p_10;
                if (p_11 != 0 || p_12 != 0) pozSzDk.P_11 = p_11;
                if (p_12 != 0) pozSzDk.P_12 = p_12;
                if (p_13 != 0 || p_14 != 0) pozSzDk.P_13 = p_13;
                if (p_14 != 0) pozSzDk.P_14 = p_14;
                if (p_15 != 0 || p_16 != 0)
                {
                    pozSzDk.P_15 = p_15;
                    pozSzDk.P_16 = p_16;
                }

                if (p_17 != 0 || p_18 != 0)
                {
                    pozSzDk.P_17 = p_17;
                    pozSzDk.P_18 = p_18;
                }

                if (p_19 != 0 || p_20 != 0)
                {
                    pozSzDk.P_19 = p_19;
                    pozSzDk.P_20 = p_20;
                }

                if (p_21 != 0) pozSzDk.P_21 = p_21;

                if (p_22 != 0) pozSzDk.P_22 = p_22;

                if (p_23 != 0 || p_24 != 0)
                {
                    pozSzDk.P_23 = p_23;
                    pozSzDk.P_24 = p_24;
                }

                if (p_25 != 0 || p_26 != 0)
                {
                    pozSzDk.P_25 = p_25;
                    pozSzDk.P_26 = p_26;
                }

                if (p_27 != 0 || p_28 != 0)
                {
                    pozSzDk.P_27 = p_27;
                    pozSzDk.P_28 = p_28;
                }

                if (p_29 != 0 || p_30 != 0)
                {
                    pozSzDk.P_29 = p_29;
                    pozSzDk.P_30 = p_30;
                }

                if (p_31 != 0 || p_32 != 0)
                {
                    pozSzDk.P_31 = p_31;
                    pozSzDk.P_32 = p_32;
                }

                if (p_33 != 0) pozSzDk.P_33 = p_33;
                if (p_34 != 0) pozSzDk.P_34 = p_34;
                if (p_35 != 0) pozSzDk.P_35 = p_35;
                if (p_36 != 0) pozSzDk.P_36 = p_36;

                // P_37 sums the base positions 10 through 15, 17, 19, 21, 22, 23, 25, 27, 29 and
                // 31, and is written only when non-zero. Example: p_10 = 100, p_15 = 1000 and p_19
                // = 200 give 1300.
                int p_37 = p_10 + p_11 + p_12 + p_13 + p_14 + p_15 + p_17 + p_19 + p_21 + p_22 + p_23 + p_25 + p_27 + p_29 + p_31;
                if (p_37 != 0) pozSzDk.P_37 = p_37;

                // P_38 is the sum of the tax positions 16, 18, 20, 24, 26, 28, 30, 32, 33 and 34,
                // minus 35 and 36. It is written even when 0. Example: p_16 = 230, p_20 = 40 and
                // p_35 = 10 give 260.
                int p_38 = p_16 + p_18 + p_20 + p_24 + p_26 + p_28 + p_30 + p_32 + p_33 + p_34 - p_35 - p_36;
                pozSzDk.P_38 = p_38;

                // P_39 never comes from the register. It is always the stored value plus the file
                // value, written only when non-zero.
                int p_39 = 0;
                if (pozSzD.P_39 != null) p_39 = (int)pozSzD.P_39;
                if (pozSzDp.P_39 != null) p_39 += (int)pozSzDp.P_39;
                if (p_39 != 0) pozSzDk.P_39 = p_39;

                // Purchase pairs 40/41 and 42/43 follow the same rule as the sales pairs: both
                // members are written when either is non-zero.
                if (p_40 != 0 || p_41 != 0)
                {
                    pozSzDk.P_40 = p_40;
                    pozSzDk.P_41 = p_41;
                }

                if (p_42 != 0 || p_43 != 0)
                {
                    pozSzDk.P_42 = p_42;
                    pozSzDk.P_43 = p_43;
                }

                if (p_44 != 0) pozSzDk.P_44 = p_44;
                if (p_45 != 0) pozSzDk.P_45 = p_45;
                // P_46 is written only when negative, while any non-zero p_46 still enters P_48
                // below.
                if (p_46 < 0) pozSzDk.P_46 = p_46;
                if (p_47 != 0) pozSzDk.P_47 = p_47;

                // P_48 = P_39 + P_41 + P_43 + P_44 + P_45 + P_46 + P_47. Example: p_39 = 50, p_41
                // = 300 and p_43 = 20 give 370.
                int p_48 = p_39 + p_41 + p_43 + p_44 + p_45 + p_46 + p_47;
                if (p_48 != 0) pozSzDk.P_48 = p_48;

                // P_51 starts as P_38 minus P_48 with a floor of 0. Example: P_38 = 1000 and P_48
                // = 400 give 600; with P_48 = 1200 the result is 0.
                int p_51 = p_38 - p_48;
                if (p_51 < 0) p_51 = 0;

                // The P_49 amount is the sum from both declarations and is then limited by what
                // remains of P_51.
                int p_49 = 0;
                if (pozSzD.P_49 != null) p_49 = (int)pozSzD.P_49;
                if (pozSzDp.P_49 != null) p_49 += (int)pozSzDp.P_49;

                if (p_49 != 0)
                {
                    // When the claimed P_49 exceeds P_51, only P_51 is written as P_49. The excess
                    // stays in p_49 for P_52 and P_53, and P_51 drops to 0. Example: p_51 = 0 and
                    // p_49 = 50 write P_49 = 0 and keep 50.
                    if (p_49 > p_51)
                    {
                        pozSzDk.P_49 = p_51;
                        p_49 = p_49 - p_51;
                        p_51 = 0;
                    }
                    else
                    {
                        // Otherwise all of P_49 is used and p_49 is cleared, so no P_52 follows.
                        // Example: p_51 = 600 and p_49 = 100 write 100 and leave p_51 = 500.
                        pozSzDk.P_49 = p_49;
                        p_51 = p_51 - p_49;
                        p_49 = 0;
                    }
                }

                // P_50 is summed from both sides and capped by the remaining P_51, then subtracted
                // from it. Example: p_51 = 500 and p_50 = 700 write P_50 = 500 and leave P_51 = 0.
                int p_50 = 0;
                if (pozSzD.P_50 != null) p_50 = (int)pozSzD.P_50;
                if (pozSzDp.P_50 != null) p_50 += (int)pozSzDp.P_50;

                if (p_50 != 0)
                {
                    if (p_50 > p_51) p_50 = p_51;
                    if (p_50 != 0)
                    {
                        pozSzDk.P_50 = p_50;
                        p_51 = p_51 - p_50;
                    }
                }

                // P_51 is written whenever positions are rebuilt, including when it is 0.
                pozSzDk.P_51 = p_51;

                // P_52 receives only the part of P_49 that P_51 could not absorb.
                if (p_49 != 0) pozSzDk.P_52 = p_49;

                // P_53 exists only when P_48 reaches or exceeds P_38; it is that excess plus the
                // unused P_49. Example: P_48 = 1200, P_38 = 1000 and an unused p_49 of 50 give
                // 250. When P_38 is larger, p_53 stays 0, the block below is skipped and P_53-P_62
                // stay unset.
                int p_53 = 0;
                if ((p_48 - p_38) >= 0)
                {
                    p_53 = p_48 - p_38 + p_49;
                }

                if (p_53 > 0)
                {
                    pozSzDk.P_53 = p_53;

                    // P_54 is the stored value plus the file value. It is capped at P_53 and
                    // written only when positive.
                    int p_54 = 0;
                    if (pozSzD.P_54 != null) p_54 = (int)pozSzD.P_54;
                    if (pozSzDp.P_54 != null) p_54 += (int)pozSzDp.P_54;

                    if (p_54 > 0)
                    {
                        if (p_54 > p_53) p_54 = p_53;
                        if (p_54 > 0) pozSzDk.P_54 = p_54;
                    }

                    // P_60 is summed from both sides and capped at the already capped P_54. If
                    // P_54 ended at 0, a positive P_60 becomes 0.
                    int p_60 = 0;
                    if (pozSzD.P_60 != null) p_60 = (int)pozSzD.P_60;
                    if (pozSzDp.P_60 != null) p_60 += (int)pozSzDp.P_60;

                    if (p_60 != 0)
                    {
                        if (p_60 > p_54) p_60 = p_54;
                    }

                    // Flags 55-61 are looked at only while some P_54 remains.
                    if (p_54 > 0)
                    {
                        if (p_54 >= p_60)
                        {
                            // Only one of P_55-P_58 is carried over: the first one set on either
                            // side, in the order 55, 56, 57, 58. Example: a stored P_56 and a file
                            // P_57 give P_56 = 1 only.
                            if (pozSzD.P_55 != null || pozSzD.P_56 != null || pozSzD.P_57 != null || pozSzD.P_58 != null ||
                                pozSzDp.P_55 != null || pozSzDp.P_56 != null || pozSzDp.P_57 != null || pozSzDp.P_58 != null)
                            {
                                if (pozSzD.P_55 != null || pozSzDp.P_55 != null)
                                    pozSzDk.P_55 = 1;
                                else if (pozSzD.P_56 != null || pozSzDp.P_56 != null)
                                    pozSzDk.P_56 = 1;
                                else if (pozSzD.P_57 != null || pozSzDp.P_57 != null)
                                    pozSzDk.P_57 = 1;
                                else if (pozSzD.P_58 != null || pozSzDp.P_58 != null)
                                    pozSzDk.P_58 = 1;
                            }
                        }

                        // A non-zero P_60 sets P_59 to 1. P_61 is taken from the stored
                        // declaration when it holds text, otherwise from the file.
                        if (p_60 != 0)
                        {
                            pozSzDk.P_59 = 1;
                            pozSzDk.P_60 = p_60;

                            if (pozSzD.P_61 != null && pozSzD.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzD.P_61;
                            }
                            else if (pozSzDp.P_61 != null && pozSzDp.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzDp.P_61;
                            }

                            // When P_60 covers only part of P_54 and no flag 55-58 was carried,
                            // P_55 is set so the remainder has a flag. Example: P_54 = 500, P_60 =
                            // 200 and no flags give P_55 = 1.
                            if (p_60 < p_54)
                            {
                                if (pozSzDk.P_55 == null &&
                                    pozSzDk.P_56 == null &&
                                    pozSzDk.P_57 == null &&
                                    pozSzDk.P_58 == null)
                                    pozSzDk.P_55 = 1;
                            }
                        }
                    }

                    // P_62 = P_53 - P_54. Since P_54 was capped at P_53, the result cannot be
                    // negative. Example: 250 - 100 = 150.
                    int p_62 = p_53 - p_54;
                    pozSzDk.P_62 = p_62;
                }

                // Flags P_63-P_67 are set to 1 when present on either side, whatever value they
                // held there.
                if (pozSzD.P_63 != null || pozSzDp.P_63 != null) pozSzDk.P_63 = 1;
                if (pozSzD.P_64 != null || pozSzDp.P_64 != null) pozSzDk.P_64 = 1;
                if (pozSzD.P_65 != null || pozSzDp.P_65 != null) pozSzDk.P_65 = 1;
                if (pozSzD.P_66 != null || pozSzDp.P_66 != null) pozSzDk.P_66 = 1;
                if (pozSzD.P_67 != null || pozSzDp.P_67 != null) pozSzDk.P_67 = 1;

                // The merged positions replace the whole part, and Pouczenia is set to 1 in the
                // merged declaration.
                dekl.PozycjeSzczegolowe = pozSzDk;
                dekl.Pouczenia = 1;

                if (_Typ == "M")
                {
                    ((JPK_V7M_1.JPK_V7M)DeklaracjaV7).Deklaracja = dekl;
                }
                else
                {
                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7K).Deklaracja = dekl;
                }
            }

            #endregion

            #region Zapisz scalony formularz
            // Path.GetTempFileName creates an empty .tmp file and returns its name. The XML goes
            // to the same name with extension xml, which ZapiszJpkV7 reads and deletes after a
            // successful update.
            string xmlFileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                using (StreamWriter sw1 = new StreamWriter(xmlFileName))
                {
                    // Prefix map handed to Serialize: an empty prefix for the form namespace and
                    // etd for the shared type definitions. The URIs differ between M and K and
                    // between schema variants.
                    XmlSerializerNamespaces nss = new XmlSerializerNamespaces();

                    if (_Typ == "M")
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_1.JPK_V7M>();
                        serializer.Serialize(sw1, (JPK_V7M_1.JPK_V7M)DeklaracjaV7, nss);
                    }
                    else
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_1.JPK_V7K>();
                        serializer.Serialize(sw1, (JPK_V7M_1.JPK_V7K)DeklaracjaV7K, nss);
                    }

                    // The writer is disposed at the end of the using block. The file is therefore
                    // complete and no longer held open when ZapiszJpkV7 reads it.
                    sw1.Flush();
                }

                // A positive result is the updated row ID, and the form then closes with OK. Any
                // other result, such as -1 after a database error, keeps the form open so the user
                // can retry or exit.
                if (ZapiszJpkV7(xmlFileName) > 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                // Catches exceptions from serializing, from writing the file, and any exception
                // from ZapiszJpkV7 that is not a SqlException, showing the message in each case.
                MessageBox.Show("Błąd: " + e.Message);
            }

            #endregion
        }

        /// <summary>
        /// Same four stages as Scal21_15, using the JPK_V7M_2 classes and form codes ending in (2).
        /// The flag carried for P_54 can also be P_540 or P_560, and P_660 joins the flags copied
        /// from either side. The output namespaces are those of the second schema variant.
        /// </summary>
        private void Scal22_16()
        {
            DataTable baza = new DataTable();

            byte cel = 1;

            sbyte m = 0;
            int r = 0;

            bool czyDeklaracja = false;
            bool czyEwidencja = false;

            // Placeholder for the stored declaration header. It is replaced only when the stored
            // declaration has a Deklaracja part, and reused in the merged part.
            JPK_V7M_2.TNaglowekDekl naglDekD = new JPK_V7M_2.TNaglowekDekl();

            // Stored positions, file positions and merged positions, in that order. The merged set
            // starts empty, so unassigned positions stay null.
            JPK_V7M_2.TPozycjeSzczegolowe pozSzD = new JPK_V7M_2.TPozycjeSzczegolowe();
            JPK_V7M_2.TPozycjeSzczegolowe pozSzDp = new JPK_V7M_2.TPozycjeSzczegolowe();
            JPK_V7M_2.TPozycjeSzczegolowe pozSzDk = new JPK_V7M_2.TPozycjeSzczegolowe();

            // sprzedaz
            List<JPK_V7M_2.TSprzedazWiersz> swSM = new List<JPK_V7M_2.TSprzedazWiersz>();
            // Stored and file sales rows. They stay empty lists when a side has no rows, which
            // keeps the offset for file rows at 0.
            List<JPK_V7M_2.TSprzedazWiersz> sw = new List<JPK_V7M_2.TSprzedazWiersz>();
            List<JPK_V7M_2.TSprzedazWiersz> swk = new List<JPK_V7M_2.TSprzedazWiersz>();

            // Stored, file and merged sales control blocks. The merged one receives summed counts
            // and tax.
            JPK_V7M_2.TSprzedazCtrl stSM = new JPK_V7M_2.TSprzedazCtrl();
            JPK_V7M_2.TSprzedazCtrl st = new JPK_V7M_2.TSprzedazCtrl();
            JPK_V7M_2.TSprzedazCtrl stk = new JPK_V7M_2.TSprzedazCtrl();

            // zakup
            List<JPK_V7M_2.TZakupWiersz> swZM = new List<JPK_V7M_2.TZakupWiersz>();
            List<JPK_V7M_2.TZakupWiersz> zw = new List<JPK_V7M_2.TZakupWiersz>();
            List<JPK_V7M_2.TZakupWiersz> zwk = new List<JPK_V7M_2.TZakupWiersz>();

            JPK_V7M_2.TZakupCtrl ztZM = new JPK_V7M_2.TZakupCtrl();
            JPK_V7M_2.TZakupCtrl zt = new JPK_V7M_2.TZakupCtrl();
            JPK_V7M_2.TZakupCtrl ztk = new JPK_V7M_2.TZakupCtrl();

            // Decimal accumulators for K_10-K_36 and K_40-K_47, summed over stored and file rows
            // before any rounding.
            decimal k_10 = 0, k_11 = 0, k_12 = 0, k_13 = 0, k_14 = 0, k_15 = 0, k_16 = 0, k_17 = 0, k_18 = 0, k_19 = 0, k_20 = 0;
            decimal k_21 = 0, k_22 = 0, k_23 = 0, k_24 = 0, k_25 = 0, k_26 = 0, k_27 = 0, k_28 = 0, k_29 = 0, k_30 = 0, k_31 = 0;
            decimal k_32 = 0, k_33 = 0, k_34 = 0, k_35 = 0, k_36 = 0;
            decimal k_40 = 0, k_41 = 0, k_42 = 0, k_43 = 0, k_44 = 0, k_45 = 0, k_46 = 0, k_47 = 0;

            #region wczytaj scalany plik
            // The file is deserialized with the variant-2 class of the stored type; a file of
            // another type or variant ends in a message.
            if (_Typ == "M")
            {
                try
                {
                    DeklaracjaV7d = new JPK_V7M_2.JPK_V7M();

                    XmlSerializer s = new XmlSerializer<JPK_V7M_2.JPK_V7M>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    // Disposing the reader closes the FileStream as well. A missing, locked or
                    // malformed file throws here and is reported by the catch.
                    DeklaracjaV7d = (JPK_V7M_2.JPK_V7M)s.Deserialize(xmlReader);

                    // Only the exact code "JPK_V7M (2)" passes; anything else is shown back to the
                    // user.
                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy != "JPK_V7M (2)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.CelZlozenia.Value;

                    // First filing against first filing only: _Cel 1 with file purpose 2 or more
                    // is refused. A missing CelZlozenia throws on Value and is caught below.
                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        // A stored correction refuses a file that is a first filing.
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // For purpose 2 the file must mirror the stored parts: both parts when the
                    // stored one has both, no positions when the stored one has none, no register
                    // when the stored one has none.
                    if (_Cel == 2)
                    {
                        if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja != null && ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null
                            && ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl == null)
                        {
                            if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.Miesiac;
                    r = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Naglowek.Rok;

                    // Month and year of the file must equal the stored _m and _r. Example: stored
                    // 2022/11 and file 2022/12 are refused, and the message shows the file's
                    // period.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // A failure anywhere while reading the file ends the merge with its message,
                    // before the merged object is created.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }
            else
            {
                try
                {
                    // The K branch mirrors the M checks with the variant-2 K class, its form code
                    // and DeklaracjaV7Kp.
                    DeklaracjaV7Kd = new JPK_V7M_2.JPK_V7K();

                    XmlSerializer s = new XmlSerializer<JPK_V7M_2.JPK_V7K>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    DeklaracjaV7Kd = (JPK_V7M_2.JPK_V7K)s.Deserialize(xmlReader);

                    // Only the exact K code of variant 2 passes.
                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy != "JPK_V7K (2)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.CelZlozenia.Value;

                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // Part-layout checks for a K correction, the same three cases as for M.
                    if (_Cel == 2)
                    {
                        if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null
                            && ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl == null)
                        {
                            if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.Miesiac;
                    r = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Naglowek.Rok;

                    // For K as well, only month and year are compared with the stored period.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }

            #endregion

            #region  ustawienie pozycji w nowej deklaracji

            // The merged M object takes the stored Naglowek and Podmiot1, so the stored period and
            // purpose go into the output.
            if (_Typ == "M")
            {
                DeklaracjaV7 = new JPK_V7M_2.JPK_V7M();

                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Naglowek = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek;
                ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Podmiot1 = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Podmiot1;

                // A stored Deklaracja part switches on the rebuild of positions from both
                // declarations' PozycjeSzczegolowe.
                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Deklaracja.PozycjeSzczegolowe;
                }

                // Register merging needs SprzedazCtrl in the stored register. The file's control
                // blocks and non-empty row lists are picked up alongside the stored ones.
                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupCtrl;

                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz;
                }
            }
            else
            {
                // K counterpart: the merged K object takes the stored header and subject, then the
                // same part and row selection as for M.
                DeklaracjaV7K = new JPK_V7M_2.JPK_V7K();

                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Naglowek = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek;
                ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Podmiot1 = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Podmiot1;

                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Deklaracja.PozycjeSzczegolowe;
                }

                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupCtrl;

                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz;
                }
            }

            #endregion

            #region Ewidencja

            // Register join: stored rows first, then file rows renumbered after them, with K
            // totals accumulated over both.
            if (czyEwidencja)
            {
                int lpSP = 0;

                JPK_V7M_2.TSprzedazWiersz sww = new JPK_V7M_2.TSprzedazWiersz();
                JPK_V7M_2.TZakupWiersz zww = new JPK_V7M_2.TZakupWiersz();

                // The stored sales count becomes the offset for file rows. Example: 10 stored rows
                // make file row 1 become row 11.
                int cnt = sw.Count;
                if (cnt > 0)
                {
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        swSM.Add(sw[i]);
                        sww = sw[i];

                        // Stored rows typed FP are kept in the register but left out of the K
                        // totals; rows with no type are counted.
                        if (sww.TypDokumentu == null || sww.TypDokumentu != "FP")
                        {
                            if (sww.K_10 != null) k_10 += (decimal)sww.K_10;
                            if (sww.K_11 != null) k_11 += (decimal)sww.K_11;
                            if (sww.K_12 != null) k_12 += (decimal)sww.K_12;
                            if (sww.K_13 != null) k_13 += (decimal)sww.K_13;
                            if (sww.K_14 != null) k_14 += (decimal)sww.K_14;
                            if (sww.K_15 != null) k_15 += (decimal)sww.K_15;
                            if (sww.K_16 != null) k_16 += (decimal)sww.K_16;
                            if (sww.K_17 != null) k_17 += (decimal)sww.K_17;
                            if (sww.K_18 != null) k_18 += (decimal)sww.K_18;
                            if (sww.K_19 != null) k_19 += (decimal)sww.K_19;
                            if (sww.K_20 != null) k_20 += (decimal)sww.K_20;
                            if (sww.K_21 != null) k_21 += (decimal)sww.K_21;
                            if (sww.K_22 != null) k_22 += (decimal)sww.K_22;
                            if (sww.K_23 != null) k_23 += (decimal)sww.K_23;
                            if (sww.K_24 != null) k_24 += (decimal)sww.K_24;
                            if (sww.K_25 != null) k_25 += (decimal)sww.K_25;
                            if (sww.K_26 != null) k_26 += (decimal)sww.K_26;
                            if (sww.K_27 != null) k_27 += (decimal)sww.K_27;
                            if (sww.K_28 != null) k_28 += (decimal)sww.K_28;
                            if (sww.K_29 != null) k_29 += (decimal)sww.K_29;
                            if (sww.K_30 != null) k_30 += (decimal)sww.K_30;
                            if (sww.K_31 != null) k_31 += (decimal)sww.K_31;
                            if (sww.K_32 != null) k_32 += (decimal)sww.K_32;
                            if (sww.K_33 != null) k_33 += (decimal)sww.K_33;
                            if (sww.K_34 != null) k_34 += (decimal)sww.K_34;
                            if (sww.K_35 != null) k_35 += (decimal)sww.K_35;
                            if (sww.K_36 != null) k_36 += (decimal)sww.K_36;
                        }
                    }
                }

                cnt = swk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // Each file row's LpSprzedazy is raised by the stored count before the row
                        // is appended, keeping the numbering continuous.
                        swk[i].LpSprzedazy += lpSP;
                        swSM.Add(swk[i]);
                        sww = swk[i];

                        // File rows of type FP are also kept out of the K sums, the same as stored
                        // rows.
                        if (sww.TypDokumentu == null || sww.TypDokumentu != "FP")
                        {
                            if (sww.K_10 != null) k_10 += (decimal)sww.K_10;
                            if (sww.K_11 != null) k_11 += (decimal)sww.K_11;
                            if (sww.K_12 != null) k_12 += (decimal)sww.K_12;
                            if (sww.K_13 != null) k_13 += (decimal)sww.K_13;
                            if (sww.K_14 != null) k_14 += (decimal)sww.K_14;
                            if (sww.K_15 != null) k_15 += (decimal)sww.K_15;
                            if (sww.K_16 != null) k_16 += (decimal)sww.K_16;
                            if (sww.K_17 != null) k_17 += (decimal)sww.K_17;
                            if (sww.K_18 != null) k_18 += (decimal)sww.K_18;
                            if (sww.K_19 != null) k_19 += (decimal)sww.K_19;
                            if (sww.K_20 != null) k_20 += (decimal)sww.K_20;
                            if (sww.K_21 != null) k_21 += (decimal)sww.K_21;
                            if (sww.K_22 != null) k_22 += (decimal)sww.K_22;
                            if (sww.K_23 != null) k_23 += (decimal)sww.K_23;
                            if (sww.K_24 != null) k_24 += (decimal)sww.K_24;
                            if (sww.K_25 != null) k_25 += (decimal)sww.K_25;
                            if (sww.K_26 != null) k_26 += (decimal)sww.K_26;
                            if (sww.K_27 != null) k_27 += (decimal)sww.K_27;
                            if (sww.K_28 != null) k_28 += (decimal)sww.K_28;
                            if (sww.K_29 != null) k_29 += (decimal)sww.K_29;
                            if (sww.K_30 != null) k_30 += (decimal)sww.K_30;
                            if (sww.K_31 != null) k_31 += (decimal)sww.K_31;
                            if (sww.K_32 != null) k_32 += (decimal)sww.K_32;
                            if (sww.K_33 != null) k_33 += (decimal)sww.K_33;
                            if (sww.K_34 != null) k_34 += (decimal)sww.K_34;
                            if (sww.K_35 != null) k_35 += (decimal)sww.K_35;
                            if (sww.K_36 != null) k_36 += (decimal)sww.K_36;
                        }
                    }
                }

                // The offset is reset for purchases and then set from the stored purchase count,
                // not the sales count.
                lpSP = 0;

                cnt = zw.Count;
                if (cnt > 0)
                {
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        // Every stored purchase row is copied and counted, since purchases have no
                        // FP filter.
                        swZM.Add(zw[i]);
                        zww = zw[i];

                        if (zww.K_40 != null) k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null) k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null) k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null) k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null) k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null) k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null) k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null) k_47 += (decimal)zww.K_47;
                    }
                }

                cnt = zwk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // File purchase rows continue the numbering after the stored purchase
                        // rows. Example: 2 stored rows make file row 3 become row 5.
                        zwk[i].LpZakupu += lpSP;
                        swZM.Add(zwk[i]);
                        zww = zwk[i];

                        if (zww.K_40 != null) k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null) k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null) k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null) k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null) k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null) k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null) k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null) k_47 += (decimal)zww.K_47;
                    }
                }

                // Merged control values are sums of the two control blocks, not counts of the
                // merged lists. Example: 7 + 4 rows and 1610.00 + 92.00 tax give 11 rows and
                // 1702.00.
                int lw = stSM.LiczbaWierszySprzedazy;
                lw += st.LiczbaWierszySprzedazy;

                decimal pn = (decimal)stSM.PodatekNalezny;
                pn += (decimal)st.PodatekNalezny;

                stk.LiczbaWierszySprzedazy = lw;
                stk.PodatekNalezny = pn;

                // The purchase control block is combined the same way from the two ZakupCtrl
                // blocks.
                lw = ztZM.LiczbaWierszyZakupow;
                lw += zt.LiczbaWierszyZakupow;

                decimal vat = (decimal)ztZM.PodatekNaliczony;
                vat += (decimal)zt.PodatekNaliczony;

                ztk.LiczbaWierszyZakupow = lw;
                ztk.PodatekNaliczony = vat;

                JPK_V7M_2.TEwidencja ew = new JPK_V7M_2.TEwidencja();

                // Empty merged lists are not assigned to the new register.
                if (swSM.Count > 0) ew.SprzedazWiersz = swSM;
                if (swZM.Count > 0) ew.ZakupWiersz = swZM;

                ew.SprzedazCtrl = stk;
                ew.ZakupCtrl = ztk;

                // The new register goes to the merged object of the stored type.
                if (_Typ == "M")
                {
                    ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Ewidencja = ew;
                }
                else
                {
                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Ewidencja = ew;
                }
            }

            #endregion

            #region  scal deklaracji

            // Positions are rebuilt only when the stored declaration has a Deklaracja part; the
            // stored NaglowekDekl is reused.
            if (czyDeklaracja)
            {
                JPK_V7M_2.TDeklaracja dekl = new JPK_V7M_2.TDeklaracja();

                dekl.NaglowekDekl = naglDekD;

                int p_10 = 0, p_11 = 0, p_12 = 0, p_13 = 0, p_14 = 0, p_15 = 0, p_16 = 0, p_17 = 0, p_18 = 0, p_19 = 0;
                int p_20 = 0, p_21 = 0, p_22 = 0, p_23 = 0, p_24 = 0, p_25 = 0, p_26 = 0, p_27 = 0, p_28 = 0, p_29 = 0;
                int p_30 = 0, p_31 = 0, p_32 = 0, p_33 = 0, p_34 = 0, p_35 = 0, p_36 = 0;

                int p_40 = 0, p_41 = 0, p_42 = 0, p_43 = 0, p_44 = 0, p_45 = 0, p_46 = 0, p_47 = 0;

                // dane z ewidencji
                if (czyEwidencja)
                {
                    // With a register, positions come from rounded K totals, and halves go to the
                    // even neighbour. Example: 99.50 gives 100 and 100.50 also gives 100.
                    p_10 = (int)Math.Round(k_10, 0);
                    p_11 = (int)Math.Round(k_11, 0);
                    p_12 = (int)Math.Round(k_12, 0);
                    p_13 = (int)Math.Round(k_13, 0);
                    p_14 = (int)Math.Round(k_14, 0);
                    p_15 = (int)Math.Round(k_15, 0);
                    p_16 = (int)Math.Round(k_16, 0);
                    p_17 = (int)Math.Round(k_17, 0);
                    p_18 = (int)Math.Round(k_18, 0);

                    p_19 = (int)Math.Round(k_19, 0);
                    p_20 = (int)Math.Round(k_20, 0);

                    p_21 = (int)Math.Round(k_21, 0);
                    p_22 = (int)Math.Round(k_22, 0);

                    p_23 = (int)Math.Round(k_23, 0);
                    p_24 = (int)Math.Round(k_24, 0);

                    p_25 = (int)Math.Round(k_25, 0);
                    p_26 = (int)Math.Round(k_26, 0);

                    p_27 = (int)Math.Round(k_27, 0);
                    p_28 = (int)Math.Round(k_28, 0);

                    p_29 = (int)Math.Round(k_29, 0);
                    p_30 = (int)Math.Round(k_30, 0);

                    p_31 = (int)Math.Round(k_31, 0);
                    p_32 = (int)Math.Round(k_32, 0);

                    p_33 = (int)Math.Round(k_33, 0);
                    p_34 = (int)Math.Round(k_34, 0);
                    p_35 = (int)Math.Round(k_35, 0);

                    p_36 = (int)Math.Round(k_36, 0);

                    p_40 = (int)Math.Round(k_40, 0);
                    p_41 = (int)Math.Round(k_41, 0);
                    p_42 = (int)Math.Round(k_42, 0);
                    p_43 = (int)Math.Round(k_43, 0);
                    p_44 = (int)Math.Round(k_44, 0);
                    p_45 = (int)Math.Round(k_45, 0);
                    p_46 = (int)Math.Round(k_46, 0);
                    p_47 = (int)Math.Round(k_47, 0);
                }
                else
                {
                    // Without a register, each position adds the stored and file values, with a
                    // null side contributing nothing. Example: stored P_16 = 230 and file P_16 =
                    // 46 give 276.
                    if (pozSzD.P_10 != null) p_10 = (int)pozSzD.P_10;
                    if (pozSzDp.P_10 != null) p_10 += (int)pozSzDp.P_10;

                    if (pozSzD.P_11 != null) p_11 = (int)pozSzD.P_11;
                    if (pozSzDp.P_11 != null) p_11 += (int)pozSzDp.P_11;

                    if (pozSzD.P_12 != null) p_12 = (int)pozSzD.P_12;
                    if (pozSzDp.P_12 != null) p_12 += (int)pozSzDp.P_12;

                    if (pozSzD.P_13 != null) p_13 = (int)pozSzD.P_13;
                    if (pozSzDp.P_13 != null) p_13 += (int)pozSzDp.P_13;

                    if (pozSzD.P_14 != null) p_14 = (int)pozSzD.P_14;
                    if (pozSzDp.P_14 != null) p_14 += (int)pozSzDp.P_14;

                    if (pozSzD.P_15 != null) p_15 = (int)pozSzD.P_15;
                    if (pozSzDp.P_15 != null) p_15 += (int)pozSzDp.P_15;

                    if (pozSzD.P_16 != null) p_16 = (int)pozSzD.P_16;
                    if (pozSzDp.P_16 != null) p_16 += (int)pozSzDp.P_16;

                    if (pozSzD.P_17 != null) p_17 = (int)pozSzD.P_17;
                    if (pozSzDp.P_17 != null) p_17 += (int)pozSzDp.P_17;

                    if (pozSzD.P_18 != null) p_18 = (int)pozSzD.P_18;
                    if (pozSzDp.P_18 != null) p_18 += (int)pozSzDp.P_18;

                    if (pozSzD.P_19 != null) p_19 = (int)pozSzD.P_19;
                    if (pozSzDp.P_19 != null) p_19 += (int)pozSzDp.P_19;

                    if (pozSzD.P_20 != null) p_20 = (int)pozSzD.P_20;
                    if (pozSzDp.P_20 != null) p_20 += (int)pozSzDp.P_20;

                    if (pozSzD.P_21 != null) p_21 = (int)pozSzD.P_21;
                    if (pozSzDp.P_21 != null) p_21 += (int)pozSzDp.P_21;

                    if (pozSzD.P_22 != null) p_22 = (int)pozSzD.P_22;
                    if (pozSzDp.P_22 != null) p_22 += (int)pozSzDp.P_22;

                    if (pozSzD.P_23 != null) p_23 = (int)pozSzD.P_23;
                    if (pozSzDp.P_23 != null) p_23 += (int)pozSzDp.P_23;

                    if (pozSzD.P_24 != null) p_24 = (int)pozSzD.P_24;
                    if (pozSzDp.P_24 != null) p_24 += (int)pozSzDp.P_24;

                    if (pozSzD.P_25 != null) p_25 = (int)pozSzD.P_25;
                    if (pozSzDp.P_25 != null) p_25 += (int)pozSzDp.P_25;

                    if (pozSzD.P_26 != null) p_26 = (int)pozSzD.P_26;
                    if (pozSzDp.P_26 != null) p_26 += (int)pozSzDp.P_26;

                    if (pozSzD.P_27 != null) p_27 = (int)pozSzD.P_27;
                    if (pozSzDp.P_27 != null) p_27 += (int)pozSzDp.P_27;

                    if (pozSzD.P_28 != null) p_28 = (int)pozSzD.P_28;
                    if (pozSzDp.P_28 != null) p_28 += (int)pozSzDp.P_28;

                    if (pozSzD.P_29 != null) p_29 = (int)pozSzD.P_29;
                    if (pozSzDp.P_29 != null) p_29 += (int)pozSzDp.P_29;

                    if (pozSzD.P_30 != null) p_30 = (int)pozSzD.P_30;
                    if (pozSzDp.P_30 != null) p_30 += (int)pozSzDp.P_30;

                    if (pozSzD.P_31 != null) p_31 = (int)pozSzD.P_31;
                    if (pozSzDp.P_31 != null) p_31 += (int)pozSzDp.P_31;

                    if (pozSzD.P_32 != null) p_32 = (int)pozSzD.P_32;
                    if (pozSzDp.P_32 != null) p_32 += (int)pozSzDp.P_32;

                    if (pozSzD.P_33 != null) p_33 = (int)pozSzD.P_33;
                    if (pozSzDp.P_33 != null) p_33 += (int)pozSzDp.P_33;

                    if (pozSzD.P_34 != null) p_34 = (int)pozSzD.P_34;
                    if (pozSzDp.P_34 != null) p_34 += (int)pozSzDp.P_34;

                    if (pozSzD.P_35 != null) p_35 = (int)pozSzD.P_35;
                    if (pozSzDp.P_35 != null) p_35 += (int)pozSzDp.P_35;

                    if (pozSzD.P_36 != null) p_36 = (int)pozSzD.P_36;
                    if (pozSzDp.P_36 != null) p_36 += (int)pozSzDp.P_36;

                    if (pozSzD.P_40 != null) p_40 = (int)pozSzD.P_40;
                    if (pozSzDp.P_40 != null) p_40 += (int)pozSzDp.P_40;

                    if (pozSzD.P_41 != null) p_41 = (int)pozSzD.P_41;
                    if (pozSzDp.P_41 != null) p_41 += (int)pozSzDp.P_41;

                    if (pozSzD.P_42 != null) p_42 = (int)pozSzD.P_42;
                    if (pozSzDp.P_42 != null) p_42 += (int)pozSzDp.P_42;

                    if (pozSzD.P_43 != null) p_43 = (int)pozSzD.P_43;
                    if (pozSzDp.P_43 != null) p_43 += (int)pozSzDp.P_43;

                    if (pozSzD.P_44 != null) p_44 = (int)pozSzD.P_44;
                    if (pozSzDp.P_44 != null) p_44 += (int)pozSzDp.P_44;

                    if (pozSzD.P_45 != null) p_45 = (int)pozSzD.P_45;
                    if (pozSzDp.P_45 != null) p_45 += (int)pozSzDp.P_45;

                    if (pozSzD.P_46 != null) p_46 = (int)pozSzD.P_46;
                    if (pozSzDp.P_46 != null) p_46 += (int)pozSzDp.P_46;

                    if (pozSzD.P_47 != null) p_47 = (int)pozSzD.P_47;
                    if (pozSzDp.P_47 != null) p_47 += (int)pozSzDp.P_47;
                }

                // Non-zero positions are written, and base/tax pairs are written together when
                // either member is non-zero. P_11 and P_13 are also written when only P_12 or P_14
                // is non-zero.
                if (p_10 != 0) pozSzDk.P_10 = p_10;
                if (p_11 != 0 || p_12 != 0) pozSzDk.P_11 = p_11;
                if (p_12 != 0) pozSzDk.P_12 = p_12;
                if (p_13 != 0 || p_14 != 0) pozSzDk.P_13 = p_13;
                if (p_14 != 0) pozSzDk.P_14 = p_14;
                if (p_15 != 0 || p_16 != 0)
                {
                    pozSzDk.P_15 = p_15;
                    pozSzDk.P_16 = p_16;
                }

                if (p_17 != 0 || p_18 != 0)
                {
                    pozSzDk.P_17 = p_17;
                    pozSzDk.P_18 = p_18;
                }

                if (p_19 != 0 || p_20 != 0)
                {
                    pozSzDk.P_19 = p_19;
                    pozSzDk.P_20 = p_20;
                }

                if (p_21 != 0) pozSzDk.P_21 = p_21;

                if (p_22 != 0) pozSzDk.P_22 = p_22;

                if (p_23 != 0 || p_24 != 0)
                {
                    pozSzDk.P_23 = p_23;
                    pozSzDk.P_24 = p_24;
                }

                if (p_25 != 0 || p_26 != 0)
                {
                    pozSzDk.P_25 = p_25;
                    pozSzDk.P_26 = p_26;
                }

                if (p_27 != 0 || p_28 != 0)
                {
                    pozSzDk.P_27 = p_27;
                    pozSzDk.P_28 = p_28;
                }

                if (p_29 != 0 || p_30 != 0)
                {
                    pozSzDk.P_29 = p_29;
                    pozSzDk.P_30 = p_30;
                }

                if (p_31 != 0 || p_32 != 0)
                {
                    pozSzDk.P_31 = p_31;
                    pozSzDk.P_32 = p_32;
                }

                if (p_33 != 0) pozSzDk.P_33 = p_33;
                if (p_34 != 0) pozSzDk.P_34 = p_34;
                if (p_35 != 0) pozSzDk.P_35 = p_35;
                if (p_36 != 0) pozSzDk.P_36 = p_36;

                // P_37 sums the base positions 10-15, 17, 19, 21-23, 25, 27, 29 and 31. Example:
                // p_13 = 500 and p_19 = 1000 give 1500.
                int p_37 = p_10 + p_11 + p_12 + p_13 + p_14 + p_15 + p_17 + p_19 + p_21 + p_22 + p_23 + p_25 + p_27 + p_29 + p_31;
                if (p_37 != 0) pozSzDk.P_37 = p_37;

                // P_38: tax positions 16, 18, 20, 24, 26, 28, 30, 32, 33 and 34, minus 35 and 36,
                // always written. Example: p_20 = 230 and p_36 = 30 give 200.
                int p_38 = p_16 + p_18 + p_20 + p_24 + p_26 + p_28 + p_30 + p_32 + p_33 + p_34 - p_35 - p_36;
                pozSzDk.P_38 = p_38;

                // P_39 always comes from the two declarations, never from the register.
                int p_39 = 0;
                if (pozSzD.P_39 != null) p_39 = (int)pozSzD.P_39;
                if (pozSzDp.P_39 != null) p_39 += (int)pozSzDp.P_39;
                if (p_39 != 0) pozSzDk.P_39 = p_39;

                if (p_40 != 0 || p_41 != 0)
                {
                    pozSzDk.P_40 = p_40;
                    pozSzDk.P_41 = p_41;
                }

                if (p_42 != 0 || p_43 != 0)
                {
                    pozSzDk.P_42 = p_42;
                    pozSzDk.P_43 = p_43;
                }

                if (p_44 != 0) pozSzDk.P_44 = p_44;
                if (p_45 != 0) pozSzDk.P_45 = p_45;
                // A negative P_46 is the only one written, while any value of p_46 still counts in
                // P_48.
                if (p_46 < 0) pozSzDk.P_46 = p_46;
                if (p_47 != 0) pozSzDk.P_47 = p_47;

                // P_48 = 39 + 41 + 43 + 44 + 45 + 46 + 47. Example: p_41 = 150 and p_47 = 10 give
                // 160.
                int p_48 = p_39 + p_41 + p_43 + p_44 + p_45 + p_46 + p_47;
                if (p_48 != 0) pozSzDk.P_48 = p_48;

                // P_51 before P_49 and P_50 is P_38 - P_48, floored at 0. Example: 200 - 160 gives
                // 40.
                int p_51 = p_38 - p_48;
                if (p_51 < 0) p_51 = 0;

                int p_49 = 0;
                if (pozSzD.P_49 != null) p_49 = (int)pozSzD.P_49;
                if (pozSzDp.P_49 != null) p_49 += (int)pozSzDp.P_49;

                if (p_49 != 0)
                {
                    // P_49 beyond P_51 is split: P_51 is written as P_49, and the rest waits for
                    // P_52 and P_53. Example: p_51 = 40 and p_49 = 70 write P_49 = 40 and keep 30.
                    if (p_49 > p_51)
                    {
                        pozSzDk.P_49 = p_51;
                        p_49 = p_49 - p_51;
                        p_51 = 0;
                    }
                    else
                    {
                        // P_49 that fits is written whole and reduces P_51. Example: p_51 = 40 and
                        // p_49 = 15 leave P_51 = 25.
                        pozSzDk.P_49 = p_49;
                        p_51 = p_51 - p_49;
                        p_49 = 0;
                    }
                }

                int p_50 = 0;
                if (pozSzD.P_50 != null) p_50 = (int)pozSzD.P_50;
                if (pozSzDp.P_50 != null) p_50 += (int)pozSzDp.P_50;

                // P_50 cannot exceed what remains of P_51. Example: remaining 25 and p_50 = 10
                // write P_50 = 10 and leave 15.
                if (p_50 != 0)
                {
                    if (p_50 > p_51) p_50 = p_51;
                    if (p_50 != 0)
                    {
                        pozSzDk.P_50 = p_50;
                        p_51 = p_51 - p_50;
                    }
                }

                // P_51 is always written here, zero included.
                pozSzDk.P_51 = p_51;

                // P_52 holds the part of P_49 left over after P_51 was used up.
                if (p_49 != 0) pozSzDk.P_52 = p_49;

                // wzory powiazane
                int p_53 = 0;
                // P_53 arises only when deductions reach or exceed P_38; it adds the leftover
                // P_49. Example: P_48 = 300, P_38 = 200 and leftover 30 give 130.
                if ((p_48 - p_38) >= 0)
                {
                    p_53 = p_48 - p_38 + p_49;
                }

                if (p_53 > 0)
                {
                    pozSzDk.P_53 = p_53;

                    int p_54 = 0;
                    if (pozSzD.P_54 != null) p_54 = (int)pozSzD.P_54;
                    if (pozSzDp.P_54 != null) p_54 += (int)pozSzDp.P_54;

                    // The summed P_54 is capped at P_53 and written only when positive.
                    if (p_54 > 0)
                    {
                        if (p_54 > p_53) p_54 = p_53;
                        if (p_54 > 0) pozSzDk.P_54 = p_54;
                    }

                    // P_60 is limited to the capped P_54, so it never exceeds the amount being
                    // carried.
                    int p_60 = 0;
                    if (pozSzD.P_60 != null) p_60 = (int)pozSzD.P_60;
                    if (pozSzDp.P_60 != null) p_60 += (int)pozSzDp.P_60;

                    if (p_60 != 0)
                    {
                        if (p_60 > p_54) p_60 = p_54;
                    }

                    if (p_54 > 0)
                    {
                        if (p_54 >= p_60)
                        {
                            // The outer test checks only P_55-P_58. Inside it, the first flag set
                            // on either side is chosen in the order P_540, P_55, P_56, P_560,
                            // P_57, P_58 and becomes the only one carried. A P_540 or P_560 is
                            // therefore carried only when one of P_55-P_58 is also set somewhere.
                            if (pozSzD.P_55 != null || pozSzD.P_56 != null || pozSzD.P_57 != null || pozSzD.P_58 != null ||
                                pozSzDp.P_55 != null || pozSzDp.P_56 != null || pozSzDp.P_57 != null || pozSzDp.P_58 != null)
                            {
                                if (pozSzD.P_540 != null || pozSzDp.P_540 != null)
                                    pozSzDk.P_540 = 1;
                                else if (pozSzD.P_55 != null || pozSzDp.P_55 != null)
                                    pozSzDk.P_55 = 1;
                                else if (pozSzD.P_56 != null || pozSzDp.P_56 != null)
                                    pozSzDk.P_56 = 1;
                                else if (pozSzD.P_560 != null || pozSzDp.P_560 != null)
                                    pozSzDk.P_560 = 1;
                                else if (pozSzD.P_57 != null || pozSzDp.P_57 != null)
                                    pozSzDk.P_57 = 1;
                                else if (pozSzD.P_58 != null || pozSzDp.P_58 != null)
                                    pozSzDk.P_58 = 1;
                            }
                        }

                        // A non-zero P_60 adds P_59 = 1 and takes P_61 text from the stored side
                        // first, then from the file.
                        if (p_60 != 0)
                        {
                            pozSzDk.P_59 = 1;
                            pozSzDk.P_60 = p_60;

                            if (pozSzD.P_61 != null && pozSzD.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzD.P_61;
                            }
                            else if (pozSzDp.P_61 != null && pozSzDp.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzDp.P_61;
                            }

                            // The default P_55 is added only when none of P_55-P_58 is set on the
                            // merged positions; a carried P_540 or P_560 does not prevent it.
                            if (p_60 < p_54)
                            {
                                if (pozSzDk.P_55 == null &&
                                    pozSzDk.P_56 == null &&
                                    pozSzDk.P_57 == null &&
                                    pozSzDk.P_58 == null)
                                    pozSzDk.P_55 = 1;
                            }
                        }
                    }

                    // P_62 is what remains of P_53 after the carried P_54. Example: 130 - 50 = 80.
                    int p_62 = p_53 - p_54;
                    pozSzDk.P_62 = p_62;
                }

                // Flags P_63-P_67 and P_660 become 1 when either declaration has them.
                if (pozSzD.P_63 != null || pozSzDp.P_63 != null) pozSzDk.P_63 = 1;
                if (pozSzD.P_64 != null || pozSzDp.P_64 != null) pozSzDk.P_64 = 1;
                if (pozSzD.P_65 != null || pozSzDp.P_65 != null) pozSzDk.P_65 = 1;
                if (pozSzD.P_66 != null || pozSzDp.P_66 != null) pozSzDk.P_66 = 1;
                if (pozSzD.P_660 != null || pozSzDp.P_660 != null) pozSzDk.P_660 = 1;
                if (pozSzD.P_67 != null || pozSzDp.P_67 != null) pozSzDk.P_67 = 1;

                // The merged declaration gets the rebuilt positions and Pouczenia = 1.
                dekl.PozycjeSzczegolowe = pozSzDk;
                dekl.Pouczenia = 1;

                if (_Typ == "M")
                {
                    ((JPK_V7M_2.JPK_V7M)DeklaracjaV7).Deklaracja = dekl;
                }
                else
                {
                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja = dekl;
                }
            }

            #endregion

            #region Zapisz scalony formularz
            // The XML is written beside a fresh temporary file name, with the extension changed to
            // xml.
            string xmlFileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                using (StreamWriter sw1 = new StreamWriter(xmlFileName))
                {
                    XmlSerializerNamespaces nss = new XmlSerializerNamespaces();

                    // Variant-2 namespaces differ from variant 1 for both the form and the etd
                    // definitions.
                    if (_Typ == "M")
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_2.JPK_V7M>();
                        serializer.Serialize(sw1, (JPK_V7M_2.JPK_V7M)DeklaracjaV7, nss);
                    }
                    else
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_2.JPK_V7K>();
                        serializer.Serialize(sw1, (JPK_V7M_2.JPK_V7K)DeklaracjaV7K, nss);
                    }

                    // Disposing the writer after this flush closes the file before ZapiszJpkV7
                    // reads it back.
                    sw1.Flush();
                }

                // The form closes with OK only when ZapiszJpkV7 reports a positive row ID.
                if (ZapiszJpkV7(xmlFileName) > 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                // Errors that are not SqlException, including those from serialization and file
                // I/O, are shown here; the form stays open.
                MessageBox.Show("Błąd: " + e.Message);
            }

            #endregion
        }

        /// <summary>
        /// Third variant, using the JPK_V7M_3 classes and codes ending in (3). Compared with
        /// Scal22_16, it adds P_360, which is always summed from both declarations and subtracted
        /// in P_38. It also drops P_57 from the flags carried with P_54, and it writes the
        /// namespaces of the third schema variant.
        /// </summary>
        private void Scal23_17()
        {
            DataTable baza = new DataTable();

            byte cel = 1;

            sbyte m = 0;
            int r = 0;

            bool czyDeklaracja = false;
            bool czyEwidencja = false;

            // Stored declaration header placeholder, replaced when the stored row has a Deklaracja
            // part.
            JPK_V7M_3.TNaglowekDekl naglDekD = new JPK_V7M_3.TNaglowekDekl();

            // Stored, file and merged positions; the merged set starts empty so unassigned
            // positions stay null.
            JPK_V7M_3.TPozycjeSzczegolowe pozSzD = new JPK_V7M_3.TPozycjeSzczegolowe();
            JPK_V7M_3.TPozycjeSzczegolowe pozSzDp = new JPK_V7M_3.TPozycjeSzczegolowe();
            JPK_V7M_3.TPozycjeSzczegolowe pozSzDk = new JPK_V7M_3.TPozycjeSzczegolowe();

            // sprzedaz
            List<JPK_V7M_3.TSprzedazWiersz> swSM = new List<JPK_V7M_3.TSprzedazWiersz>();
            List<JPK_V7M_3.TSprzedazWiersz> sw = new List<JPK_V7M_3.TSprzedazWiersz>();
            List<JPK_V7M_3.TSprzedazWiersz> swk = new List<JPK_V7M_3.TSprzedazWiersz>();

            JPK_V7M_3.TSprzedazCtrl stSM = new JPK_V7M_3.TSprzedazCtrl();
            JPK_V7M_3.TSprzedazCtrl st = new JPK_V7M_3.TSprzedazCtrl();
            JPK_V7M_3.TSprzedazCtrl stk = new JPK_V7M_3.TSprzedazCtrl();

            // zakup
            List<JPK_V7M_3.TZakupWiersz> swZM = new List<JPK_V7M_3.TZakupWiersz>();
            List<JPK_V7M_3.TZakupWiersz> zw = new List<JPK_V7M_3.TZakupWiersz>();
            List<JPK_V7M_3.TZakupWiersz> zwk = new List<JPK_V7M_3.TZakupWiersz>();

            JPK_V7M_3.TZakupCtrl ztZM = new JPK_V7M_3.TZakupCtrl();
            JPK_V7M_3.TZakupCtrl zt = new JPK_V7M_3.TZakupCtrl();
            JPK_V7M_3.TZakupCtrl ztk = new JPK_V7M_3.TZakupCtrl();

            // Decimal totals of the sales and purchase K columns over stored and file rows.
            decimal k_10 = 0, k_11 = 0, k_12 = 0, k_13 = 0, k_14 = 0, k_15 = 0, k_16 = 0, k_17 = 0, k_18 = 0, k_19 = 0, k_20 = 0;
            decimal k_21 = 0, k_22 = 0, k_23 = 0, k_24 = 0, k_25 = 0, k_26 = 0, k_27 = 0, k_28 = 0, k_29 = 0, k_30 = 0, k_31 = 0;
            decimal k_32 = 0, k_33 = 0, k_34 = 0, k_35 = 0, k_36 = 0;
            decimal k_40 = 0, k_41 = 0, k_42 = 0, k_43 = 0, k_44 = 0, k_45 = 0, k_46 = 0, k_47 = 0;

            #region wczytaj scalany plik
            // The file is read with the variant-3 class of the stored type.
            if (_Typ == "M")
            {
                try
                {
                    DeklaracjaV7d = new JPK_V7M_3.JPK_V7M();

                    XmlSerializer s = new XmlSerializer<JPK_V7M_3.JPK_V7M>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    // Disposing the reader also closes the file stream. Parse or I/O errors go to
                    // the catch below.
                    DeklaracjaV7d = (JPK_V7M_3.JPK_V7M)s.Deserialize(xmlReader);

                    // Only "JPK_V7M (3)" passes the form-code test.
                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy != "JPK_V7M (3)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Naglowek.CelZlozenia.Value;

                    // Purpose pairing: a first filing takes only a first filing, and a correction
                    // takes only a correction.
                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // The file's parts must match the stored correction's parts, as in the other
                    // variants.
                    if (_Cel == 2)
                    {
                        if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja != null && ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null
                            && ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl == null)
                        {
                            if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Naglowek.Miesiac;
                    r = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Naglowek.Rok;

                    // Example: stored 2024/05 and a file for 2023/05 are refused because the years
                    // differ.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Read failures end the merge with a message.
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }
            else
            {
                try
                {
                    DeklaracjaV7Kd = new JPK_V7M_3.JPK_V7K();

                    XmlSerializer s = new XmlSerializer<JPK_V7M_3.JPK_V7K>();

                    using XmlReader xmlReader = XmlReader.Create(new FileStream(tbPlik.Text, FileMode.Open), new XmlReaderSettings { CloseInput = true });

                    DeklaracjaV7Kd = (JPK_V7M_3.JPK_V7K)s.Deserialize(xmlReader);

                    // Only the exact K code of variant 3 passes.
                    if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy != "JPK_V7K (3)")
                    {
                        MessageBox.Show("Błedny kod systemowy formularza pliku do wczytania: " + ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Naglowek.KodFormularza.kodSystemowy);
                        return;
                    }

                    // cel 1
                    cel = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Naglowek.CelZlozenia.Value;

                    if (_Cel == 1 && cel > 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest korektą deklaracji !!!");
                        return;
                    }

                    // cel 2
                    if (_Cel > 1 && cel == 1)
                    {
                        MessageBox.Show("Deklaracja z pliku jest złożeniem deklaracji !!!");
                        return;
                    }

                    // K correction part checks, the same three cases as for M.
                    if (_Cel == 2)
                    {
                        if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null
                            && ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                        {
                            if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części ewidencyjnej !!!");
                                return;
                            }
                            else if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe == null)
                            {
                                MessageBox.Show("Deklaracja z pliku nie ma części deklaracyjnej !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe == null)
                        {
                            if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Deklaracja?.PozycjeSzczegolowe != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część deklaracyjną !!!");
                                return;
                            }
                        }
                        else if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl == null)
                        {
                            if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja?.SprzedazCtrl != null)
                            {
                                MessageBox.Show("Deklaracja z pliku ma część ewidencyjna !!!");
                                return;
                            }
                        }
                    }

                    // m-c
                    m = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Naglowek.Miesiac;
                    r = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Naglowek.Rok;

                    // Month and year must match for K as well.
                    if (_m != m || _r != r)
                    {
                        MessageBox.Show("Deklaracja z pliku dotyczy innego okresu-> rok: " + r.ToString() + "   miesiąc: " + m.ToString() + " !!!");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd: " + ex.Message);
                    return;
                }
            }

            #endregion

            #region  ustawienie pozycji w nowej deklaracji

            // The merged object keeps the stored header and subject.
            if (_Typ == "M")
            {
                DeklaracjaV7 = new JPK_V7M_3.JPK_V7M();

                ((JPK_V7M_3.JPK_V7M)DeklaracjaV7).Naglowek = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Naglowek;
                ((JPK_V7M_3.JPK_V7M)DeklaracjaV7).Podmiot1 = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Podmiot1;

                // The stored declaration part switches on the rebuild of positions.
                if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Deklaracja.PozycjeSzczegolowe;
                }

                // The stored register's SprzedazCtrl switches on the register merge.
                if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupCtrl;

                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7d).Ewidencja.ZakupWiersz;
                }
            }
            else
            {
                // K counterpart of the M setup above.
                DeklaracjaV7K = new JPK_V7M_3.JPK_V7K();

                ((JPK_V7M_3.JPK_V7K)DeklaracjaV7K).Naglowek = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Naglowek;
                ((JPK_V7M_3.JPK_V7K)DeklaracjaV7K).Podmiot1 = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Podmiot1;

                if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja != null)
                {
                    czyDeklaracja = true;

                    naglDekD = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl;
                    pozSzD = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja.PozycjeSzczegolowe;
                    pozSzDp = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Deklaracja.PozycjeSzczegolowe;
                }

                if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl != null)
                {
                    czyEwidencja = true;
                    stSM = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazCtrl;
                    st = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazCtrl;
                    ztZM = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupCtrl;
                    zt = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupCtrl;

                    if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz.Count > 0)
                        sw = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz.Count > 0)
                        swk = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.SprzedazWiersz;

                    if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz.Count > 0)
                        zw = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja.ZakupWiersz;

                    if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz.Count > 0)
                        zwk = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kd).Ewidencja.ZakupWiersz;
                }
            }

            #endregion

            #region Ewidencja

            // Register join with continuous numbering and K totals over both sides.
            if (czyEwidencja)
            {
                int lpSP = 0;

                JPK_V7M_3.TSprzedazWiersz sww = new JPK_V7M_3.TSprzedazWiersz();
                JPK_V7M_3.TZakupWiersz zww = new JPK_V7M_3.TZakupWiersz();

                int cnt = sw.Count;
                if (cnt > 0)
                {
                    // The stored sales count is the offset for file rows.
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        swSM.Add(sw[i]);
                        sww = sw[i];

                        // FP rows are kept in the register but not summed, for stored and file
                        // rows alike.
                        if (sww.TypDokumentu == null || sww.TypDokumentu != "FP")
                        {
                            if (sww.K_10 != null) k_10 += (decimal)sww.K_10;
                            if (sww.K_11 != null) k_11 += (decimal)sww.K_11;
                            if (sww.K_12 != null) k_12 += (decimal)sww.K_12;
                            if (sww.K_13 != null) k_13 += (decimal)sww.K_13;
                            if (sww.K_14 != null) k_14 += (decimal)sww.K_14;
                            if (sww.K_15 != null) k_15 += (decimal)sww.K_15;
                            if (sww.K_16 != null) k_16 += (decimal)sww.K_16;
                            if (sww.K_17 != null) k_17 += (decimal)sww.K_17;
                            if (sww.K_18 != null) k_18 += (decimal)sww.K_18;
                            if (sww.K_19 != null) k_19 += (decimal)sww.K_19;
                            if (sww.K_20 != null) k_20 += (decimal)sww.K_20;
                            if (sww.K_21 != null) k_21 += (decimal)sww.K_21;
                            if (sww.K_22 != null) k_22 += (decimal)sww.K_22;
                            if (sww.K_23 != null) k_23 += (decimal)sww.K_23;
                            if (sww.K_24 != null) k_24 += (decimal)sww.K_24;
                            if (sww.K_25 != null) k_25 += (decimal)sww.K_25;
                            if (sww.K_26 != null) k_26 += (decimal)sww.K_26;
                            if (sww.K_27 != null) k_27 += (decimal)sww.K_27;
                            if (sww.K_28 != null) k_28 += (decimal)sww.K_28;
                            if (sww.K_29 != null) k_29 += (decimal)sww.K_29;
                            if (sww.K_30 != null) k_30 += (decimal)sww.K_30;
                            if (sww.K_31 != null) k_31 += (decimal)sww.K_31;
                            if (sww.K_32 != null) k_32 += (decimal)sww.K_32;
                            if (sww.K_33 != null) k_33 += (decimal)sww.K_33;
                            if (sww.K_34 != null) k_34 += (decimal)sww.K_34;
                            if (sww.K_35 != null) k_35 += (decimal)sww.K_35;
                            if (sww.K_36 != null) k_36 += (decimal)sww.K_36;
                        }
                    }
                }

                cnt = swk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // File rows continue the stored numbering. Example: 6 stored rows make
                        // file row 2 become row 8.
                        swk[i].LpSprzedazy += lpSP;
                        swSM.Add(swk[i]);
                        sww = swk[i];

                        if (sww.TypDokumentu == null || sww.TypDokumentu != "FP")
                        {
                            if (sww.K_10 != null) k_10 += (decimal)sww.K_10;
                            if (sww.K_11 != null) k_11 += (decimal)sww.K_11;
                            if (sww.K_12 != null) k_12 += (decimal)sww.K_12;
                            if (sww.K_13 != null) k_13 += (decimal)sww.K_13;
                            if (sww.K_14 != null) k_14 += (decimal)sww.K_14;
                            if (sww.K_15 != null) k_15 += (decimal)sww.K_15;
                            if (sww.K_16 != null) k_16 += (decimal)sww.K_16;
                            if (sww.K_17 != null) k_17 += (decimal)sww.K_17;
                            if (sww.K_18 != null) k_18 += (decimal)sww.K_18;
                            if (sww.K_19 != null) k_19 += (decimal)sww.K_19;
                            if (sww.K_20 != null) k_20 += (decimal)sww.K_20;
                            if (sww.K_21 != null) k_21 += (decimal)sww.K_21;
                            if (sww.K_22 != null) k_22 += (decimal)sww.K_22;
                            if (sww.K_23 != null) k_23 += (decimal)sww.K_23;
                            if (sww.K_24 != null) k_24 += (decimal)sww.K_24;
                            if (sww.K_25 != null) k_25 += (decimal)sww.K_25;
                            if (sww.K_26 != null) k_26 += (decimal)sww.K_26;
                            if (sww.K_27 != null) k_27 += (decimal)sww.K_27;
                            if (sww.K_28 != null) k_28 += (decimal)sww.K_28;
                            if (sww.K_29 != null) k_29 += (decimal)sww.K_29;
                            if (sww.K_30 != null) k_30 += (decimal)sww.K_30;
                            if (sww.K_31 != null) k_31 += (decimal)sww.K_31;
                            if (sww.K_32 != null) k_32 += (decimal)sww.K_32;
                            if (sww.K_33 != null) k_33 += (decimal)sww.K_33;
                            if (sww.K_34 != null) k_34 += (decimal)sww.K_34;
                            if (sww.K_35 != null) k_35 += (decimal)sww.K_35;
                            if (sww.K_36 != null) k_36 += (decimal)sww.K_36;
                        }
                    }
                }

                // Purchase numbering uses its own offset, the stored purchase count.
                lpSP = 0;

                cnt = zw.Count;
                if (cnt > 0)
                {
                    lpSP = cnt;
                    for (int i = 0; i < cnt; i++)
                    {
                        swZM.Add(zw[i]);
                        zww = zw[i];

                        if (zww.K_40 != null) k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null) k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null) k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null) k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null) k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null) k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null) k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null) k_47 += (decimal)zww.K_47;
                    }
                }

                cnt = zwk.Count;
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        // File purchase rows are renumbered after the stored ones and every one is
                        // summed.
                        zwk[i].LpZakupu += lpSP;
                        swZM.Add(zwk[i]);
                        zww = zwk[i];

                        if (zww.K_40 != null) k_40 += (decimal)zww.K_40;
                        if (zww.K_41 != null) k_41 += (decimal)zww.K_41;
                        if (zww.K_42 != null) k_42 += (decimal)zww.K_42;
                        if (zww.K_43 != null) k_43 += (decimal)zww.K_43;
                        if (zww.K_44 != null) k_44 += (decimal)zww.K_44;
                        if (zww.K_45 != null) k_45 += (decimal)zww.K_45;
                        if (zww.K_46 != null) k_46 += (decimal)zww.K_46;
                        if (zww.K_47 != null) k_47 += (decimal)zww.K_47;
                    }
                }

                // Control blocks are the sums of the two sides' control values.
                int lw = stSM.LiczbaWierszySprzedazy;
                lw += st.LiczbaWierszySprzedazy;

                decimal pn = (decimal)stSM.PodatekNalezny;
                pn += (decimal)st.PodatekNalezny;

                stk.LiczbaWierszySprzedazy = lw;
                stk.PodatekNalezny = pn;

                lw = ztZM.LiczbaWierszyZakupow;
                lw += zt.LiczbaWierszyZakupow;

                decimal vat = (decimal)ztZM.PodatekNaliczony;
                vat += (decimal)zt.PodatekNaliczony;

                ztk.LiczbaWierszyZakupow = lw;
                ztk.PodatekNaliczony = vat;

                JPK_V7M_3.TEwidencja ew = new JPK_V7M_3.TEwidencja();

                // Empty merged lists are left unassigned.
                if (swSM.Count > 0) ew.SprzedazWiersz = swSM;
                if (swZM.Count > 0) ew.ZakupWiersz = swZM;

                ew.SprzedazCtrl = stk;
                ew.ZakupCtrl = ztk;

                if (_Typ == "M")
                {
                    ((JPK_V7M_3.JPK_V7M)DeklaracjaV7).Ewidencja = ew;
                }
                else
                {
                    ((JPK_V7M_3.JPK_V7K)DeklaracjaV7K).Ewidencja = ew;
                }
            }

            #endregion

            #region  scal deklaracji

            // Positions are rebuilt when the stored declaration has a Deklaracja part.
            if (czyDeklaracja)
            {
                JPK_V7M_3.TDeklaracja dekl = new JPK_V7M_3.TDeklaracja();

                dekl.NaglowekDekl = naglDekD;

                int p_10 = 0, p_11 = 0, p_12 = 0, p_13 = 0, p_14 = 0, p_15 = 0, p_16 = 0, p_17 = 0, p_18 = 0, p_19 = 0;
                int p_20 = 0, p_21 = 0, p_22 = 0, p_23 = 0, p_24 = 0, p_25 = 0, p_26 = 0, p_27 = 0, p_28 = 0, p_29 = 0;
                // p_360 is declared with the other sales positions, but it is filled only from the
                // two declarations further down.
                int p_30 = 0, p_31 = 0, p_32 = 0, p_33 = 0, p_34 = 0, p_35 = 0, p_36 = 0, p_360 = 0;

                int p_40 = 0, p_41 = 0, p_42 = 0, p_43 = 0, p_44 = 0, p_45 = 0, p_46 = 0, p_47 = 0;

                // dane z ewidencji
                if (czyEwidencja)
                {
                    // Register totals are rounded half to even. Example: 0.50 gives 0 and 1.50
                    // gives 2.
                    p_10 = (int)Math.Round(k_10, 0);
                    p_11 = (int)Math.Round(k_11, 0);
                    p_12 = (int)Math.Round(k_12, 0);
                    p_13 = (int)Math.Round(k_13, 0);
                    p_14 = (int)Math.Round(k_14, 0);
                    p_15 = (int)Math.Round(k_15, 0);
                    p_16 = (int)Math.Round(k_16, 0);
                    p_17 = (int)Math.Round(k_17, 0);
                    p_18 = (int)Math.Round(k_18, 0);

                    p_19 = (int)Math.Round(k_19, 0);
                    p_20 = (int)Math.Round(k_20, 0);

                    p_21 = (int)Math.Round(k_21, 0);
                    p_22 = (int)Math.Round(k_22, 0);

                    p_23 = (int)Math.Round(k_23, 0);
                    p_24 = (int)Math.Round(k_24, 0);

                    p_25 = (int)Math.Round(k_25, 0);
                    p_26 = (int)Math.Round(k_26, 0);

                    p_27 = (int)Math.Round(k_27, 0);
                    p_28 = (int)Math.Round(k_28, 0);

                    p_29 = (int)Math.Round(k_29, 0);
                    p_30 = (int)Math.Round(k_30, 0);

                    p_31 = (int)Math.Round(k_31, 0);
                    p_32 = (int)Math.Round(k_32, 0);

                    p_33 = (int)Math.Round(k_33, 0);
                    p_34 = (int)Math.Round(k_34, 0);
                    p_35 = (int)Math.Round(k_35, 0);

                    p_36 = (int)Math.Round(k_36, 0);

                    p_40 = (int)Math.Round(k_40, 0);
                    p_41 = (int)Math.Round(k_41, 0);
                    p_42 = (int)Math.Round(k_42, 0);
                    p_43 = (int)Math.Round(k_43, 0);
                    p_44 = (int)Math.Round(k_44, 0);
                    p_45 = (int)Math.Round(k_45, 0);
                    p_46 = (int)Math.Round(k_46, 0);
                    p_47 = (int)Math.Round(k_47, 0);
                }
                else
                {
                    // Without a register, each position is the stored value plus the file value.
                    if (pozSzD.P_10 != null) p_10 = (int)pozSzD.P_10;
                    if (pozSzDp.P_10 != null) p_10 += (int)pozSzDp.P_10;

                    if (pozSzD.P_11 != null) p_11 = (int)pozSzD.P_11;
                    if (pozSzDp.P_11 != null) p_11 += (int)pozSzDp.P_11;

                    if (pozSzD.P_12 != null) p_12 = (int)pozSzD.P_12;
                    if (pozSzDp.P_12 != null) p_12 += (int)pozSzDp.P_12;

                    if (pozSzD.P_13 != null) p_13 = (int)pozSzD.P_13;
                    if (pozSzDp.P_13 != null) p_13 += (int)pozSzDp.P_13;

                    if (pozSzD.P_14 != null) p_14 = (int)pozSzD.P_14;
                    if (pozSzDp.P_14 != null) p_14 += (int)pozSzDp.P_14;

                    if (pozSzD.P_15 != null) p_15 = (int)pozSzD.P_15;
                    if (pozSzDp.P_15 != null) p_15 += (int)pozSzDp.P_15;

                    if (pozSzD.P_16 != null) p_16 = (int)pozSzD.P_16;
                    if (pozSzDp.P_16 != null) p_16 += (int)pozSzDp.P_16;

                    if (pozSzD.P_17 != null) p_17 = (int)pozSzD.P_17;
                    if (pozSzDp.P_17 != null) p_17 += (int)pozSzDp.P_17;

                    if (pozSzD.P_18 != null) p_18 = (int)pozSzD.P_18;
                    if (pozSzDp.P_18 != null) p_18 += (int)pozSzDp.P_18;

                    if (pozSzD.P_19 != null) p_19 = (int)pozSzD.P_19;
                    if (pozSzDp.P_19 != null) p_19 += (int)pozSzDp.P_19;

                    if (pozSzD.P_20 != null) p_20 = (int)pozSzD.P_20;
                    if (pozSzDp.P_20 != null) p_20 += (int)pozSzDp.P_20;

                    if (pozSzD.P_21 != null) p_21 = (int)pozSzD.P_21;
                    if (pozSzDp.P_21 != null) p_21 += (int)pozSzDp.P_21;

                    if (pozSzD.P_22 != null) p_22 = (int)pozSzD.P_22;
                    if (pozSzDp.P_22 != null) p_22 += (int)pozSzDp.P_22;

                    if (pozSzD.P_23 != null) p_23 = (int)pozSzD.P_23;
                    if (pozSzDp.P_23 != null) p_23 += (int)pozSzDp.P_23;

                    if (pozSzD.P_24 != null) p_24 = (int)pozSzD.P_24;
                    if (pozSzDp.P_24 != null) p_24 += (int)pozSzDp.P_24;

                    if (pozSzD.P_25 != null) p_25 = (int)pozSzD.P_25;
                    if (pozSzDp.P_25 != null) p_25 += (int)pozSzDp.P_25;

                    if (pozSzD.P_26 != null) p_26 = (int)pozSzD.P_26;
                    if (pozSzDp.P_26 != null) p_26 += (int)pozSzDp.P_26;

                    if (pozSzD.P_27 != null) p_27 = (int)pozSzD.P_27;
                    if (pozSzDp.P_27 != null) p_27 += (int)pozSzDp.P_27;

                    if (pozSzD.P_28 != null) p_28 = (int)pozSzD.P_28;
                    if (pozSzDp.P_28 != null) p_28 += (int)pozSzDp.P_28;

                    if (pozSzD.P_29 != null) p_29 = (int)pozSzD.P_29;
                    if (pozSzDp.P_29 != null) p_29 += (int)pozSzDp.P_29;

                    if (pozSzD.P_30 != null) p_30 = (int)pozSzD.P_30;
                    if (pozSzDp.P_30 != null) p_30 += (int)pozSzDp.P_30;

                    if (pozSzD.P_31 != null) p_31 = (int)pozSzD.P_31;
                    if (pozSzDp.P_31 != null) p_31 += (int)pozSzDp.P_31;

                    if (pozSzD.P_32 != null) p_32 = (int)pozSzD.P_32;
                    if (pozSzDp.P_32 != null) p_32 += (int)pozSzDp.P_32;

                    if (pozSzD.P_33 != null) p_33 = (int)pozSzD.P_33;
                    if (pozSzDp.P_33 != null) p_33 += (int)pozSzDp.P_33;

                    if (pozSzD.P_34 != null) p_34 = (int)pozSzD.P_34;
                    if (pozSzDp.P_34 != null) p_34 += (int)pozSzDp.P_34;

                    if (pozSzD.P_35 != null) p_35 = (int)pozSzD.P_35;
                    if (pozSzDp.P_35 != null) p_35 += (int)pozSzDp.P_35;

                    if (pozSzD.P_36 != null) p_36 = (int)pozSzD.P_36;
                    if (pozSzDp.P_36 != null) p_36 += (int)pozSzDp.P_36;

                    if (pozSzD.P_40 != null) p_40 = (int)pozSzD.P_40;
                    if (pozSzDp.P_40 != null) p_40 += (int)pozSzDp.P_40;

                    if (pozSzD.P_41 != null) p_41 = (int)pozSzD.P_41;
                    if (pozSzDp.P_41 != null) p_41 += (int)pozSzDp.P_41;

                    if (pozSzD.P_42 != null) p_42 = (int)pozSzD.P_42;
                    if (pozSzDp.P_42 != null) p_42 += (int)pozSzDp.P_42;

                    if (pozSzD.P_43 != null) p_43 = (int)pozSzD.P_43;
                    if (pozSzDp.P_43 != null) p_43 += (int)pozSzDp.P_43;

                    if (pozSzD.P_44 != null) p_44 = (int)pozSzD.P_44;
                    if (pozSzDp.P_44 != null) p_44 += (int)pozSzDp.P_44;

                    if (pozSzD.P_45 != null) p_45 = (int)pozSzD.P_45;
                    if (pozSzDp.P_45 != null) p_45 += (int)pozSzDp.P_45;

                    if (pozSzD.P_46 != null) p_46 = (int)pozSzD.P_46;
                    if (pozSzDp.P_46 != null) p_46 += (int)pozSzDp.P_46;

                    if (pozSzD.P_47 != null) p_47 = (int)pozSzD.P_47;
                    if (pozSzDp.P_47 != null) p_47 += (int)pozSzDp.P_47;
                }

                // Non-zero positions are written, and pairs are written together when either
                // member is non-zero.
                if (p_10 != 0) pozSzDk.P_10 = p_10;
                if (p_11 != 0 || p_12 != 0) pozSzDk.P_11 = p_11;
                if (p_12 != 0) pozSzDk.P_12 = p_12;
                if (p_13 != 0 || p_14 != 0) pozSzDk.P_13 = p_13;
                if (p_14 != 0) pozSzDk.P_14 = p_14;
                if (p_15 != 0 || p_16 != 0)
                {
                    pozSzDk.P_15 = p_15;
                    pozSzDk.P_16 = p_16;
                }

                if (p_17 != 0 || p_18 != 0)
                {
                    pozSzDk.P_17 = p_17;
                    pozSzDk.P_18 = p_18;
                }

                if (p_19 != 0 || p_20 != 0)
                {
                    pozSzDk.P_19 = p_19;
                    pozSzDk.P_20 = p_20;
                }

                if (p_21 != 0) pozSzDk.P_21 = p_21;

                if (p_22 != 0) pozSzDk.P_22 = p_22;

                if (p_23 != 0 || p_24 != 0)
                {
                    pozSzDk.P_23 = p_23;
                    pozSzDk.P_24 = p_24;
                }

                if (p_25 != 0 || p_26 != 0)
                {
                    pozSzDk.P_25 = p_25;
                    pozSzDk.P_26 = p_26;
                }

                if (p_27 != 0 || p_28 != 0)
                {
                    pozSzDk.P_27 = p_27;
                    pozSzDk.P_28 = p_28;
                }

                if (p_29 != 0 || p_30 != 0)
                {
                    pozSzDk.P_29 = p_29;
                    pozSzDk.P_30 = p_30;
                }

                if (p_31 != 0 || p_32 != 0)
                {
                    pozSzDk.P_31 = p_31;
                    pozSzDk.P_32 = p_32;
                }

                if (p_33 != 0) pozSzDk.P_33 = p_33;
                if (p_34 != 0) pozSzDk.P_34 = p_34;
                if (p_35 != 0) pozSzDk.P_35 = p_35;
                if (p_36 != 0) pozSzDk.P_36 = p_36;

                // P_360 never comes from register rows. It is the stored value plus the file value
                // whether or not czyEwidencja holds, and it is written when non-zero.
                if (pozSzD.P_360 != null) p_360 = (int)pozSzD.P_360;
                if (pozSzDp.P_360 != null) p_360 += (int)pozSzDp.P_360;

                if (p_360 != 0) pozSzDk.P_360 = p_360;

                // P_37 uses the same base positions as in the other variants.
                int p_37 = p_10 + p_11 + p_12 + p_13 + p_14 + p_15 + p_17 + p_19 + p_21 + p_22 + p_23 + p_25 + p_27 + p_29 + p_31;
                if (p_37 != 0) pozSzDk.P_37 = p_37;

                // In this variant P_38 also subtracts P_360. Example: tax positions totalling 1000
                // with p_35 = 20 and p_360 = 30 give 950.
                int p_38 = p_16 + p_18 + p_20 + p_24 + p_26 + p_28 + p_30 + p_32 + p_33 + p_34 - p_35 - p_36 - p_360;
                pozSzDk.P_38 = p_38;

                // P_39 is the sum of both declarations, written when non-zero.
                int p_39 = 0;
                if (pozSzD.P_39 != null) p_39 = (int)pozSzD.P_39;
                if (pozSzDp.P_39 != null) p_39 += (int)pozSzDp.P_39;
                if (p_39 != 0) pozSzDk.P_39 = p_39;

                if (p_40 != 0 || p_41 != 0)
                {
                    pozSzDk.P_40 = p_40;
                    pozSzDk.P_41 = p_41;
                }

                if (p_42 != 0 || p_43 != 0)
                {
                    pozSzDk.P_42 = p_42;
                    pozSzDk.P_43 = p_43;
                }

                if (p_44 != 0) pozSzDk.P_44 = p_44;
                if (p_45 != 0) pozSzDk.P_45 = p_45;
                // Only a negative P_46 is written, but its value always enters P_48.
                if (p_46 < 0) pozSzDk.P_46 = p_46;
                if (p_47 != 0) pozSzDk.P_47 = p_47;

                // P_48 = 39 + 41 + 43 + 44 + 45 + 46 + 47.
                int p_48 = p_39 + p_41 + p_43 + p_44 + p_45 + p_46 + p_47;
                if (p_48 != 0) pozSzDk.P_48 = p_48;

                // P_51 starts at P_38 - P_48, floored at 0.
                int p_51 = p_38 - p_48;
                if (p_51 < 0) p_51 = 0;

                int p_49 = 0;
                if (pozSzD.P_49 != null) p_49 = (int)pozSzD.P_49;
                if (pozSzDp.P_49 != null) p_49 += (int)pozSzDp.P_49;

                if (p_49 != 0)
                {
                    // Excess P_49 is kept for P_52 and P_53, and P_51 becomes 0.
                    if (p_49 > p_51)
                    {
                        pozSzDk.P_49 = p_51;
                        p_49 = p_49 - p_51;
                        p_51 = 0;
                    }
                    else
                    {
                        pozSzDk.P_49 = p_49;
                        p_51 = p_51 - p_49;
                        p_49 = 0;
                    }
                }

                int p_50 = 0;
                if (pozSzD.P_50 != null) p_50 = (int)pozSzD.P_50;
                if (pozSzDp.P_50 != null) p_50 += (int)pozSzDp.P_50;

                if (p_50 != 0)
                {
                    // P_50 is capped at the remaining P_51.
                    if (p_50 > p_51) p_50 = p_51;
                    if (p_50 != 0)
                    {
                        pozSzDk.P_50 = p_50;
                        p_51 = p_51 - p_50;
                    }
                }

                pozSzDk.P_51 = p_51;

                if (p_49 != 0) pozSzDk.P_52 = p_49;

                int p_53 = 0;
                // P_53 is the excess of P_48 over P_38 plus the unused P_49. Example: 950 - 900 +
                // 0 = 50 when P_48 = 950 and P_38 = 900.
                if ((p_48 - p_38) >= 0)
                {
                    p_53 = p_48 - p_38 + p_49;
                }

                if (p_53 > 0)
                {
                    pozSzDk.P_53 = p_53;

                    int p_54 = 0;
                    if (pozSzD.P_54 != null) p_54 = (int)pozSzD.P_54;
                    if (pozSzDp.P_54 != null) p_54 += (int)pozSzDp.P_54;

                    if (p_54 > 0)
                    {
                        // P_54 is capped at P_53.
                        if (p_54 > p_53) p_54 = p_53;
                        if (p_54 > 0) pozSzDk.P_54 = p_54;
                    }

                    int p_60 = 0;
                    if (pozSzD.P_60 != null) p_60 = (int)pozSzD.P_60;
                    if (pozSzDp.P_60 != null) p_60 += (int)pozSzDp.P_60;

                    if (p_60 != 0)
                    {
                        // P_60 is capped at the capped P_54.
                        if (p_60 > p_54) p_60 = p_54;
                    }

                    if (p_54 > 0)
                    {
                        if (p_54 >= p_60)
                        {
                            // Flag choice without P_57: the block is entered only when P_55, P_56
                            // or P_58 is set on either side, and the first one found in the order
                            // P_540, P_55, P_56, P_560, P_58 is carried.
                            if (pozSzD.P_55 != null || pozSzD.P_56 != null || pozSzD.P_58 != null ||
                                pozSzDp.P_55 != null || pozSzDp.P_56 != null || pozSzDp.P_58 != null)
                            {
                                if (pozSzD.P_540 != null || pozSzDp.P_540 != null)
                                    pozSzDk.P_540 = 1;
                                else if (pozSzD.P_55 != null || pozSzDp.P_55 != null)
                                    pozSzDk.P_55 = 1;
                                else if (pozSzD.P_56 != null || pozSzDp.P_56 != null)
                                    pozSzDk.P_56 = 1;
                                else if (pozSzD.P_560 != null || pozSzDp.P_560 != null)
                                    pozSzDk.P_560 = 1;
                                else if (pozSzD.P_58 != null || pozSzDp.P_58 != null)
                                    pozSzDk.P_58 = 1;
                            }
                        }

                        // A non-zero P_60 sets P_59 and takes P_61 from the stored side first,
                        // then from the file.
                        if (p_60 != 0)
                        {
                            pozSzDk.P_59 = 1;
                            pozSzDk.P_60 = p_60;

                            if (pozSzD.P_61 != null && pozSzD.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzD.P_61;
                            }
                            else if (pozSzDp.P_61 != null && pozSzDp.P_61.Length > 0)
                            {
                                pozSzDk.P_61 = pozSzDp.P_61;
                            }

                            if (p_60 < p_54)
                            {
                                // The default P_55 is added when P_60 is below P_54 and none of
                                // P_55, P_56 or P_58 ended up set.
                                if (pozSzDk.P_55 == null &&
                                    pozSzDk.P_56 == null &&
                                    pozSzDk.P_58 == null)
                                    pozSzDk.P_55 = 1;
                            }
                        }
                    }

                    // P_62 = P_53 - P_54, never negative because of the cap.
                    int p_62 = p_53 - p_54;
                    pozSzDk.P_62 = p_62;
                }

                // Flags P_63-P_67 and P_660 are carried from either side as 1.
                if (pozSzD.P_63 != null || pozSzDp.P_63 != null) pozSzDk.P_63 = 1;
                if (pozSzD.P_64 != null || pozSzDp.P_64 != null) pozSzDk.P_64 = 1;
                if (pozSzD.P_65 != null || pozSzDp.P_65 != null) pozSzDk.P_65 = 1;
                if (pozSzD.P_66 != null || pozSzDp.P_66 != null) pozSzDk.P_66 = 1;
                if (pozSzD.P_660 != null || pozSzDp.P_660 != null) pozSzDk.P_660 = 1;
                if (pozSzD.P_67 != null || pozSzDp.P_67 != null) pozSzDk.P_67 = 1;

                // The rebuilt positions and Pouczenia = 1 form the merged declaration part.
                dekl.PozycjeSzczegolowe = pozSzDk;
                dekl.Pouczenia = 1;

                if (_Typ == "M")
                {
                    ((JPK_V7M_3.JPK_V7M)DeklaracjaV7).Deklaracja = dekl;
                }
                else
                {
                    ((JPK_V7M_3.JPK_V7K)DeklaracjaV7K).Deklaracja = dekl;
                }
            }

            #endregion

            #region Zapisz scalony formularz
            // The XML path is the temporary file name with extension xml; ZapiszJpkV7 deletes it
            // after a successful update.
            string xmlFileName = Path.ChangeExtension(Path.GetTempFileName(), "xml");
            try
            {
                using (StreamWriter sw1 = new StreamWriter(xmlFileName))
                {
                    XmlSerializerNamespaces nss = new XmlSerializerNamespaces();

                    // Variant-3 namespaces, which differ between M and K in the form namespace and
                    // share the etd namespace.
                    if (_Typ == "M")
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2025/12/19/14090/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_3.JPK_V7M>();
                        serializer.Serialize(sw1, (JPK_V7M_3.JPK_V7M)DeklaracjaV7, nss);
                    }
                    else
                    {
                        nss.Add("", "http://crd.gov.pl/wzor/2025/06/18/06182/");
                        nss.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
                        XmlSerializer serializer = new XmlSerializer<JPK_V7M_3.JPK_V7K>();
                        serializer.Serialize(sw1, (JPK_V7M_3.JPK_V7K)DeklaracjaV7K, nss);
                    }

                    sw1.Flush();
                }

                // The form closes with OK when the row was updated and a positive ID came back.
                if (ZapiszJpkV7(xmlFileName) > 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception e)
            {
                // Non-SQL errors from serializing, writing or saving are shown here, and the form
                // stays open.
                MessageBox.Show("Błąd: " + e.Message);
            }

            #endregion
        }

        /// <summary>
        /// Writes the text of the merged XML file into the Zawartosc column of row _ID, stamping
        /// Aktualizacja with the local time and Uzytkownik with the login name. The row is loaded
        /// through a SqlDataAdapter, edited through a BindingSource and written by the adapter's
        /// UpdateCommand. The method returns the row ID on success and -1 after a SqlException;
        /// other exceptions reach the caller's handler.
        /// </summary>
        private int ZapiszJpkV7(string fileName)
        {
            int ret = -1;
            BindingSource bs = new BindingSource();
            DataTable dt = new DataTable();

            // ID is selected so that the UPDATE's @ID parameter can be filled from the loaded row;
            // the other columns come along unchanged.
            string s = @"select ID, Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Zawartosc, Aktualizacja, Uzytkownik 
                        from tblDeklaracje WHERE ID=@ID";
            try
            {
                SqlCommand selCmd = new SqlCommand(s, CommonInfo.Conn);
                selCmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { Value = _ID });
                SqlDataAdapter da = new SqlDataAdapter(selCmd);
                // AddWithKey brings the primary key into the DataTable schema along with the
                // columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The UPDATE parameters get no values here. SourceColumn ties each one to a
                // DataTable column, and Update fills them from the Current version of each
                // modified row.
                SqlCommand sc = new SqlCommand(@"UPDATE tblDeklaracje
                    SET Zawartosc=@Zawartosc, Aktualizacja=@aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE ID=@ID", CommonInfo.Conn);

                string par = "Zawartosc";
                sc.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                sc.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + par].SourceColumn = par;

                par = "Aktualizacja";
                sc.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                sc.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + par].SourceColumn = par;

                par = "Uzytkownik";
                sc.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                sc.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + par].SourceColumn = par;

                par = "ID";
                sc.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
                sc.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                sc.Parameters["@" + par].SourceColumn = par;

                da.UpdateCommand = sc;

                // Fill runs after the commands are prepared and loads the rows matching _ID. The
                // BindingSource then exposes the first of them as Current.
                da.Fill(dt);
                bs.DataSource = dt;
                try
                {
                    // Edits go through the DataRowView of the current row, so the changes land in
                    // dt and mark the row as modified.
                    DataRowView currentRow = bs.Current as DataRowView;
                    currentRow.BeginEdit();

                    // The file is read whole as UTF-8, which matches the default encoding of the
                    // StreamWriter that wrote it. The text goes into the NVarChar parameter.
                    currentRow["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    currentRow["Aktualizacja"] = DateTime.Now;
                    currentRow["Uzytkownik"] = CommonInfo.LoginName;

                    // EndEdit commits the pending edit so that Update sees the row as modified;
                    // ResetCurrentItem refreshes anything bound to the current item.
                    bs.ResetCurrentItem();
                    bs.EndEdit();

                    // Update sends the UPDATE for the modified row. The temporary file is deleted
                    // only after it succeeds, so after a database error the file remains.
                    da.Update(dt);

                    File.Delete(fileName);

                    // The returned ID is what the merge methods test with greater than 0 to decide
                    // whether to close with OK.
                    ret = (int)currentRow["ID"];
                }
                catch (SqlException ex)
                {
                    // A SqlException during the update shows its message and leaves ret at -1.
                    MessageBox.Show(ex.Message);
                }
            }
            catch (SqlException ex)
            {
                // A SqlException while building the commands or filling the table is shown as an
                // error box; ret stays -1.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ret;
        }

        /// <summary>
        /// The Save button and the Save accelerator in the KeyDown handler both lead to SaveData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit also carries DialogResult Cancel in the designer, so a modal caller sees Cancel
        /// after this close.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the stored declaration when the form first appears. It reads the row by _ID,
        /// deserializes Zawartosc into the class for its type and Wersja, fills _m, _r, _Cel and
        /// _k, and sets both labels. An unsupported version shows a message and closes the form;
        /// when no row is found, the defaults and labels stay as they are.
        /// </summary>
        private void F_JPK_V7_Scal_Shown(object sender, EventArgs e)
        {
            XmlSerializer serializer;
            StringReader sr;

            // _ID is an int, so the text formatted into the query is only a number.
            DataTable dttmp = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM tblDeklaracje WHERE ID={0}", _ID), false, null);
            if (dttmp.Rows.Count > 0)
            {
                // The unboxing cast succeeds only when the column arrives as a byte; another
                // numeric type would throw InvalidCastException.
                _Wersja = (byte)dttmp.Rows[0]["Wersja"];
                // The Typ column chooses the branch. Any value other than JPK_V7M or JPK_V7K
                // leaves all fields at their defaults.
                if ((string)dttmp.Rows[0]["Typ"] == "JPK_V7M")
                {
                    _Typ = "M";

                    lblDeklaracja.Text = $"VAT_V7M (wersja {_Wersja})  okres: {(string)dttmp.Rows[0]["Okres"]}";

                    // A StringReader over the stored XML feeds the serializer chosen by version
                    // below.
                    sr = new StringReader((string)dttmp.Rows[0]["Zawartosc"]);

                    // M versions map to namespaces as 21 to JPK_V7M_1, 22 to _2 and 23 to _3.
                    if (_Wersja == 21)
                    {
                        DeklaracjaV7p = new JPK_V7M_1.JPK_V7M();
                        serializer = new XmlSerializer<JPK_V7M_1.JPK_V7M>();
                        DeklaracjaV7p = (JPK_V7M_1.JPK_V7M)serializer.Deserialize(sr);
                    }
                    else if (_Wersja == 22)
                    {
                        DeklaracjaV7p = new JPK_V7M_2.JPK_V7M();
                        serializer = new XmlSerializer<JPK_V7M_2.JPK_V7M>();
                        DeklaracjaV7p = (JPK_V7M_2.JPK_V7M)serializer.Deserialize(sr);
                    }
                    else if (_Wersja == 23)
                    {
                        DeklaracjaV7p = new JPK_V7M_3.JPK_V7M();
                        serializer = new XmlSerializer<JPK_V7M_3.JPK_V7M>();
                        DeklaracjaV7p = (JPK_V7M_3.JPK_V7M)serializer.Deserialize(sr);
                    }
                    else
                    {
                        // An unsupported M version closes the form, so SaveData never sees it.
                        MessageBox.Show($"Wersja deklaracji {_Wersja} nie jest obsługiwana");
                        Close();
                        return;
                    }

                    try
                    {
                        if (_Wersja == 21)
                        {
                            _m = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.Miesiac;
                            _r = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.Rok;

                            // _Cel drives the purpose checks in every merge. A header without
                            // CelZlozenia throws on Value, and the catch below reports it.
                            _Cel = ((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Naglowek.CelZlozenia.Value;

                            // For purpose 2 the label depends on which parts exist: both parts
                            // give "Korekta całości"; only PozycjeSzczegolowe gives "Korekta
                            // części ewidencyjnej"; otherwise "Korekta części deklaracyjnej".
                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklarcji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl != null)
                                    {
                                        // Return only ends the handler early; nothing else remains
                                        // to be done for this case.
                                        lblDeklaracja1.Text = "Korekta całości";
                                        return;
                                    }
                                }

                                if (((JPK_V7M_1.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                        }
                        else if (_Wersja == 22)
                        {
                            // Version 22 reads the same header fields through the JPK_V7M_2 class.
                            _m = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.Miesiac;
                            _r = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.Rok;

                            _Cel = ((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Naglowek.CelZlozenia.Value;

                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklarcji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl != null)
                                    {
                                        lblDeklaracja1.Text = "Korekta całości";
                                        return;
                                    }
                                }

                                if (((JPK_V7M_2.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                        }
                        else if (_Wersja == 23)
                        {
                            // Version 23 reads the same header fields through the JPK_V7M_3 class.
                            _m = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Naglowek.Miesiac;
                            _r = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Naglowek.Rok;

                            _Cel = ((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Naglowek.CelZlozenia.Value;

                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklarcji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Ewidencja?.SprzedazCtrl != null)
                                    {
                                        lblDeklaracja1.Text = "Korekta całości";
                                        return;
                                    }
                                }

                                if (((JPK_V7M_3.JPK_V7M)DeklaracjaV7p).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
                else if ((string)dttmp.Rows[0]["Typ"] == "JPK_V7K")
                {
                    // A K row sets _Typ to "K", which makes every merge use the K objects and K
                    // form codes.
                    _Typ = "K";

                    lblDeklaracja.Text = $"VAT_V7K (wersja {_Wersja})  okres: {(string)dttmp.Rows[0]["Okres"]}";

                    sr = new StringReader((string)dttmp.Rows[0]["Zawartosc"]);

                    // K versions map to namespaces as 15 to JPK_V7M_1, 16 to _2 and 17 to _3.
                    if (_Wersja == 15)
                    {
                        DeklaracjaV7Kp = new JPK_V7M_1.JPK_V7K();
                        serializer = new XmlSerializer<JPK_V7M_1.JPK_V7K>();
                        DeklaracjaV7Kp = (JPK_V7M_1.JPK_V7K)serializer.Deserialize(sr);
                    }
                    else if (_Wersja == 16)
                    {
                        DeklaracjaV7Kp = new JPK_V7M_2.JPK_V7K();
                        serializer = new XmlSerializer<JPK_V7M_2.JPK_V7K>();
                        DeklaracjaV7Kp = (JPK_V7M_2.JPK_V7K)serializer.Deserialize(sr);
                    }
                    else if (_Wersja == 17)
                    {
                        DeklaracjaV7Kp = new JPK_V7M_3.JPK_V7K();
                        serializer = new XmlSerializer<JPK_V7M_3.JPK_V7K>();
                        DeklaracjaV7Kp = (JPK_V7M_3.JPK_V7K)serializer.Deserialize(sr);
                    }
                    else
                    {
                        // An unsupported K version shows a message and closes the form.
                        MessageBox.Show($"Wersja deklaracji {_Wersja} nie jest obsługiwana");
                        Close();
                        return;
                    }

                    try
                    {
                        if (_Wersja == 15)
                        {
                            _m = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Miesiac;
                            _r = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Rok;

                            _Cel = ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.CelZlozenia.Value;

                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklaracji";
                            }
                            else if (_Cel == 2)
                            {
                                // For K the label is chosen in one chain, with the same three
                                // outcomes as for M.
                                if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null &&
                                    ((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }

                            // The guard checks Kwartal in the declaration header, while the value
                            // for version 15 is taken from Naglowek.Kwartal.
                            if (((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.NaglowekDekl?.Kwartal != null)
                            {
                                _k = (sbyte)((JPK_V7M_1.JPK_V7K)DeklaracjaV7Kp).Naglowek.Kwartal;
                            }
                        }
                        else if (_Wersja == 16)
                        {
                            _m = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.Miesiac;
                            _r = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.Rok;

                            _Cel = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Naglowek.CelZlozenia.Value;

                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklaracji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null &&
                                    ((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }

                            if (((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.NaglowekDekl?.Kwartal != null)
                            {
                                // For versions 16 and 17, the quarter is taken from the
                                // declaration header that the guard checks.
                                _k = (sbyte)((JPK_V7M_2.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl.Kwartal;
                            }
                        }
                        else if (_Wersja == 17)
                        {
                            _m = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Naglowek.Miesiac;
                            _r = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Naglowek.Rok;

                            _Cel = ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Naglowek.CelZlozenia.Value;

                            if (_Cel == 1)
                            {
                                lblDeklaracja1.Text = "złożenie deklaracji";
                            }
                            else if (_Cel == 2)
                            {
                                if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null &&
                                    ((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Ewidencja?.SprzedazCtrl != null)
                                {
                                    lblDeklaracja1.Text = "Korekta całości";
                                }
                                else if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.PozycjeSzczegolowe != null)
                                {
                                    lblDeklaracja1.Text = "Korekta części ewidencyjnej";
                                }
                                else
                                {
                                    lblDeklaracja1.Text = "Korekta części deklaracyjnej";
                                }
                            }

                            if (((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja?.NaglowekDekl?.Kwartal != null)
                            {
                                _k = (sbyte)((JPK_V7M_3.JPK_V7K)DeklaracjaV7Kp).Deklaracja.NaglowekDekl.Kwartal;
                            }
                        }
                        else
                        {
                            MessageBox.Show($"Wersja deklaracji {_Wersja} nie jest obsługiwana");
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Header read failures for K are shown here; the labels set before the
                        // failure stay on screen.
                        MessageBox.Show("Błąd: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the pressed key combination in Parametry.accelHash: Exit closes the form, Save
        /// runs SaveData, and Search does nothing. Handled is set only for combinations found in
        /// the table, so other keys keep their normal handling.
        /// </summary>
        private void F_JPK_V7_Scal_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the user pick an XML file, starting in the folder of the current path when one is
        /// set. Cancel leaves tbPlik unchanged.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string dir = "";
            if (tbPlik.Text.Length > 0)
            {
                // GetDirectoryName returns null for a root path; the IsNullOrEmpty test below
                // covers that case as well as an empty path.
                dir = Path.GetDirectoryName(tbPlik.Text);
            }

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Pliki XML|*.xml";
            if (!string.IsNullOrEmpty(dir))
                fileDialog.InitialDirectory = dir;

            // Only a confirmed choice replaces the path; the file is read later, when Save runs.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                tbPlik.Text = fileDialog.FileName;
            }
        }
    }
}
