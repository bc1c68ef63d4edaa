/*
 * Loads one stored JPK_V7 declaration when the edit form is first shown and spreads its contents
 * over the form's controls. The row from tblDeklaracje selected by _ID supplies Typ, Wersja and
 * the XML text in Zawartosc. Typ picks the monthly (JPK_V7M) or quarterly (JPK_V7K) path, and
 * Wersja picks which generated class set (JPK_V7M_1, _2 or _3) the XmlSerializer uses. The
 * deserialized object is kept in DeklaracjaV7 or DeklaracjaV7K, and _Wersja, _TypD, Cel, the p
 * fields and, for quarterly files, _k and _m are left set on the form. From that object the
 * handler fills the header label, the office code and contact boxes, the purpose radio buttons and
 * the nonzero detail positions. A missing row, an unknown Typ or an unsupported monthly version
 * shows a message and closes the form.
 */
namespace SYRORIX;

public partial class F_JPK_V7_Edit : Form
{
    /// <summary>
    /// Runs on the form's Shown event, so every control already exists and Close can be called from
    /// inside the handler. The steps run in a fixed order: read the row, branch on Typ, build the
    /// serializer, deserialize, fill the header and contact controls, set the purpose, then copy
    /// the positions. Each later step reads state that an earlier step left in fields or controls:
    /// the purpose block reads Cel, and the ORDZU step reads cel1. Reordering the steps would
    /// change what the form shows.
    /// </summary>
    private void F_JPK_V7_Edit_Shown(object sender, EventArgs e)
    {
        // The row is chosen by _ID, which is spliced into the SQL text. Only Rows[0] is read
        // below, so a query that returns several rows still loads just the first one.
        var SQL = $"SELECT * FROM tblDeklaracje WHERE ID={_ID}";
        // These four locals only feed the header label text. They start empty or zero, so a file
        // without a NaglowekDekl still produces a label, with the variant shown as 0.
        var kodUrz = string.Empty;
        var rok = 0;
        var miesiac = 0;
        var wariantFormularza = 0;

        // The table is read with Rows[0] and column names throughout. An empty table skips all
        // loading and reaches the message at the end of the method, which closes the form.
        var t = lanroVio.CommonInfo.OpenSQLDataTable(SQL);
        if (t.Rows.Count > 0)
        {
            // The (byte) cast unboxes the column value, so Wersja has to come back boxed as a
            // byte, or the cast throws outside any try. _Wersja is stored before UstawWersje runs,
            // so that call and every version test below see the version of this row.
            _Wersja = (byte)t.Rows[0]["Wersja"];
            UstawWersje();

            // Typ is compared by exact, case-sensitive string equality. "JPK_V7M" takes this
            // branch, "JPK_V7K" takes the next one, and any other text, for example "jpk_v7m",
            // goes to the final else, which reports the type and closes the form.
            if ((string)t.Rows[0]["Typ"] == "JPK_V7M")
            {
                // _TypD keeps the monthly kind in a field once this handler ends. lblDeklaracja is
                // cleared first so that, if loading stops early, no earlier text remains in the
                // label.
                _TypD = "M";
                lblDeklaracja.Text = string.Empty;
                // m2 is typed as the base XmlSerializer so each version branch can assign its own
                // typed serializer, and the deserialization step can call one Deserialize method
                // on it.
                System.Xml.Serialization.XmlSerializer m2;
                // Each monthly version maps to one generated class set: 21 to JPK_V7M_1, 22 to
                // JPK_V7M_2 and 23 to JPK_V7M_3. The empty instance put into DeklaracjaV7 here is
                // replaced by the deserialized object in the try block below.
                if (_Wersja == 21)
                {
                    DeklaracjaV7 = new JPK_V7M_1.JPK_V7M();
                    // The serializer is built for the same type as the placeholder object, and the
                    // cast after Deserialize in the matching branch below uses that type again.
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7M>();
                }
                else if (_Wersja == 22)
                {
                    DeklaracjaV7 = new JPK_V7M_2.JPK_V7M();
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7M>();
                }
                else if (_Wersja == 23)
                {
                    DeklaracjaV7 = new JPK_V7M_3.JPK_V7M();
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7M>();
                }
                else
                {
                    // Any other monthly version, for example 24, ends here before any XML is read.
                    // The message names both the type and the version, and the return keeps the
                    // rest of the handler from running against a form that is closing.
                    MessageBox.Show($"Deklaracja o type {(string)t.Rows[0]["Typ"]} i wersji {_Wersja} nie jest wspierana", "Uwaga");
                    Close();
                    return;
                }

                // Zawartosc is cast to string and wrapped in a StringReader. Only the branch
                // matching _Wersja reads from it, once.
                var sr = new StringReader((string)t.Rows[0]["Zawartosc"]);

                // The try covers deserialization and all of the control filling. Malformed XML, a
                // missing Naglowek or Podmiot1, or a value that Convert.ToInt32 cannot handle all
                // end in the catch, which shows the message and closes the form.
                try
                {
                    // The version is tested a second time because the result of Deserialize is
                    // object and must be cast to the type m2 was built for. Each branch repeats
                    // the same header and contact reading with its own version's types.
                    if (_Wersja == 21)
                    {
                        var dekl = (JPK_V7M_1.JPK_V7M)m2.Deserialize(sr);
                        DeklaracjaV7 = dekl;
                        // kodSystemowy, the month and the year are used only for the header label,
                        // which is built after the version branches.
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        // Convert.ToInt32 turns the header Miesiac and Rok values into ints for
                        // the label. A value it cannot convert throws, and the catch reports it.
                        miesiac = Convert.ToInt32(dekl.Naglowek.Miesiac);
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        // The ?. chain with ?? tolerates a file that has no Deklaracja or
                        // NaglowekDekl. wariantFormularza then stays 0, and the label reads
                        // "(wersja deklaracji 0)".
                        wariantFormularza = dekl.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                        // Cel later decides between the filing and correction labels. Reading
                        // Value throws when CelZlozenia is missing, and the catch turns that into
                        // a closed form.
                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        // KodUrzedu goes straight into the editable tbKodUrz box, while
                        // kodSystemowy is shown only in the label.
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;
                        // When OsobaFizyczna is null, the contact details come from
                        // OsobaNiefizyczna instead. Telefon and Email are copied only when
                        // present, so a missing value leaves the text box as it was rather than
                        // blanking it.
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }
                    }
                    else if (_Wersja == 22)
                    {
                        // Version 22 reads the same header and contact values as version 21, using
                        // the JPK_V7M_2 types. tbKodUrz is filled before Cel here, but neither
                        // step reads the other, so the order has no effect.
                        var dekl = (JPK_V7M_2.JPK_V7M)m2.Deserialize(sr);
                        DeklaracjaV7 = dekl;
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        miesiac = Convert.ToInt32(dekl.Naglowek.Miesiac);
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        wariantFormularza = dekl.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;

                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }

                    }
                    else if (_Wersja == 23)
                    {
                        // DeklaracjaV7 is set before the Deklaracja test, so the field already
                        // holds the loaded object even if the form closes at that test.
                        var dekl = (JPK_V7M_3.JPK_V7M)m2.Deserialize(sr);
                        DeklaracjaV7 = dekl;
                        // Version 23 is the only monthly version that stops when the Deklaracja
                        // part is absent. It shows the "nothing to edit" message, closes the form
                        // and returns, which skips the label, the purpose setup and the positions.
                        if (dekl.Deklaracja is null)
                        {
                            gnMsgBox.MsgBox.Show("Brak części deklaracyjnej, nie ma co edytować");
                            Close();
                            return;
                        }
                        // Past that test, Deklaracja is known to be present, and the rest of this
                        // branch reads the same header and contact values as versions 21 and 22.
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        miesiac = Convert.ToInt32(dekl.Naglowek.Miesiac);
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        wariantFormularza = dekl.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;

                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }
                    }

                    // The three as-casts give one typed view for each version. Only the view
                    // matching the runtime type of DeklaracjaV7 is non-null; the other two are
                    // null. That is why every condition below tests _Wersja and uses ?. on the
                    // view.
                    var v21 = DeklaracjaV7 as JPK_V7M_1.JPK_V7M;
                    var v22 = DeklaracjaV7 as JPK_V7M_2.JPK_V7M;
                    var v23 = DeklaracjaV7 as JPK_V7M_3.JPK_V7M;
                    // The label shows kodSystemowy, a space, "(wersja deklaracji N)", five spaces,
                    // then the year and the month. The inner concatenation is wrapped in its own
                    // interpolation hole, so N is the variant read above, or 0 when the file had
                    // none.
                    lblDeklaracja.Text = $"{kodUrz} {("(wersja deklaracji " +
                                            wariantFormularza.ToString() +
                                            ")")}     rok: {rok} miesiąc {miesiac}";

                    // Per the label text, Cel 1 is a plain filing. Any other value is treated as a
                    // correction, and the tests below decide which part is corrected by checking
                    // which parts the file contains.
                    if (Cel == 1)
                    {
                        // Both radio buttons are set explicitly, so exactly one of cel1 and cel2
                        // is checked afterwards. The ORDZU step further down depends on cel1.
                        lblCel.Text = "A.7. Cel złozenia -> 1.złożenie deklaracji";
                        cel1.Checked = true;
                        cel2.Checked = false;
                    }
                    else
                    {
                        // A correction that has SprzedazCtrl in Ewidencja but no
                        // PozycjeSzczegolowe is labelled as a correction of the records part. In
                        // the version 21 test, v21 is dereferenced without ?. after the
                        // SprzedazCtrl check. The short-circuit && guarantees v21 is non-null at
                        // that point.
                        if ((_Wersja == 21 && v21?.Ewidencja?.SprzedazCtrl is not null && v21.Deklaracja?.PozycjeSzczegolowe is null) ||
                            (_Wersja == 22 && v22?.Ewidencja?.SprzedazCtrl is not null && v22?.Deklaracja?.PozycjeSzczegolowe is null) ||
                            (_Wersja == 23 && v23?.Ewidencja?.SprzedazCtrl is not null && v23?.Deklaracja?.PozycjeSzczegolowe is null))
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części ewidencyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            // grCel is disabled in both partial-correction cases and left as it
                            // was for a correction of the whole.
                            grCel.Enabled = false;
                        }
                        else if ((_Wersja == 21 && v21?.Ewidencja?.SprzedazCtrl is null && v21?.Deklaracja?.PozycjeSzczegolowe is not null) ||
                            (_Wersja == 22 && v22?.Ewidencja?.SprzedazCtrl is null && v22?.Deklaracja?.PozycjeSzczegolowe is not null) ||
                            (_Wersja == 23 && v23?.Ewidencja?.SprzedazCtrl is null && v23?.Deklaracja?.PozycjeSzczegolowe is not null))
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            grCel.Enabled = false;
                        }
                        else
                        {
                            // Every other layout lands here, including files that carry both parts
                            // and files that carry neither. For example, a correction with both
                            // SprzedazCtrl and PozycjeSzczegolowe is labelled as a correction of
                            // the whole.
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta całości";
                            cel2.Checked = true;
                            cel1.Checked = false;
                        }
                    }

                    // Without PozycjeSzczegolowe there are no positions to show. The ORDZU label
                    // and box are disabled, and panRozl, pan39, pan38 and pan63 are hidden. The
                    // else branch runs only when the matching version's positions exist.
                    if ((_Wersja == 21 && v21?.Deklaracja?.PozycjeSzczegolowe == null) || (_Wersja == 22 && v22?.Deklaracja?.PozycjeSzczegolowe == null) ||
                        (_Wersja == 23 && v23?.Deklaracja?.PozycjeSzczegolowe == null))
                    {
                        lblORDZU.Enabled=false;
                        tbORDZU.Enabled=false;
                        panRozl.Visible = false;
                        pan39.Visible = false;
                        pan38.Visible = false;
                        pan63.Visible = false;
                    }
                    else
                    {
                        // Each version runs the same sequence of position reads with its own
                        // class. Each value is stored both in its p field and in the matching text
                        // box or check box.
                        if (_Wersja == 21)
                        {
                            var d = (JPK_V7M_1.JPK_V7M)DeklaracjaV7;
                            // Because the test above routed a null PozycjeSzczegolowe to the
                            // hiding branch, the ?. chain here only guards, and the real filter is
                            // the value. The pattern "{ } and not 0" matches only a present,
                            // nonzero value. For example, P_38 = 0 leaves p38 and P_38.Text
                            // untouched rather than showing 0.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_38 is { } and not 0)
                            {
                                // p38 keeps the number in a field after the handler ends, next to
                                // the text shown in P_38.
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_39 is { } and not 0)
                            {
                                // P_39 and most other positions are cast with (int) before being
                                // stored. P_38 and P_51 are assigned without a cast, so their
                                // property values are directly assignable to p38 and p51.
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_48 is { } and not 0)
                            {
                                // P_48 to P_54 repeat the same rule. Each position is tested and
                                // filled on its own, so a zero or missing value in one position
                                // does not affect the others.
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_49 is { } and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_50 is { } and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            // P_55 to P_59 act as flags. Any present, nonzero value ticks the
                            // matching check box, while a null or zero leaves it as it was, since
                            // nothing here unticks a box.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_57 is not null and not 0) ch57.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            // P_60 and P_62 follow the same nonzero rule as the amounts above. "is
                            // not null and not 0" matches exactly what "{ } and not 0" matches.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            // P_61 is text. It is copied whenever it is non-null, with no zero
                            // test.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_62 is { } and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            // P_63 to P_67 use the same flag rule as P_55 to P_59.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // P_ORDZU is copied only when cel1 is unchecked. cel1 was set from Cel
                            // in the purpose block above, so this step must stay after that block.
                            // A plain filing never shows an ORDZU text, even when the file carries
                            // one.
                            if (!cel1.Checked)
                            { 
                                if (d?.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                        else if (_Wersja == 22)
                        {
                            // Version 22 fills the same p fields and the same controls through the
                            // JPK_V7M_2 class, with the same value rules.
                            var d = (JPK_V7M_2.JPK_V7M)DeklaracjaV7;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_38 is not 0)
                            {
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            // As in version 21, a null or zero P_39 leaves the field and the box
                            // unchanged.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_39 is { } and not 0)
                            {
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_48 is { } and not 0)
                            {
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_49 is { } and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_50 is { } and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            // The same flag rule as in version 21 ticks ch55 to ch59 for present,
                            // nonzero values.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_57 is not null and not 0) ch57.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_62 is not null and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // The ORDZU text again depends on the purpose chosen earlier, and is
                            // filled only for corrections.
                            if (!cel1.Checked)
                            {
                                if (d?.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                        else if (_Wersja == 23)
                        {
                            // Version 23 fills the same fields through JPK_V7M_3. Deklaracja was
                            // already checked right after deserialization, and PozycjeSzczegolowe
                            // was checked by the branch test above.
                            var d = (JPK_V7M_3.JPK_V7M)DeklaracjaV7;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_38 is { } and not 0)
                            {
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_39 is { } and not 0)
                            {
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_48 is { } and not 0)
                            {
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_49 is { } and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_50 is { } and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            // P_61 is copied as text whenever present, as in the other versions.
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_62 is not null and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d?.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // As in the other versions, P_ORDZU is shown only when cel1 is
                            // unchecked.
                            if (!cel1.Checked)
                            {
                                if (d?.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from deserialization or from control filling shows its message
                    // and closes the form. Controls filled before the failure keep their values
                    // until the form is gone.
                    MessageBox.Show("Błąd: " + ex.Message);
                    Close();
                }
            }
            else if ((string)t.Rows[0]["Typ"] == "JPK_V7K")
            {
                // "K" in _TypD marks the quarterly kind. The quarterly versions are 15, 16 and 17,
                // and they use the JPK_V7K classes from the same three namespaces as the monthly
                // ones.
                _TypD = "K";

                _Wersja = (byte)t.Rows[0]["Wersja"];

                System.Xml.Serialization.XmlSerializer m2;
                // 15 maps to JPK_V7M_1, 16 to JPK_V7M_2 and 17 to JPK_V7M_3. The placeholder in
                // DeklaracjaV7K is replaced once the XML is deserialized.
                if (_Wersja == 15)
                {
                    DeklaracjaV7K = new JPK_V7M_1.JPK_V7K();
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_1.JPK_V7K>();
                }
                else if (_Wersja == 16)
                {
                    DeklaracjaV7K = new JPK_V7M_2.JPK_V7K();
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_2.JPK_V7K>();
                }
                else if (_Wersja == 17)
                {
                    DeklaracjaV7K = new JPK_V7M_3.JPK_V7K();
                    m2 = new lanroVio.XmlSerializer<JPK_V7M_3.JPK_V7K>();
                }
                else
                {
                    // Any other quarterly version shows the unsupported message and returns before
                    // the XML is read.
                    MessageBox.Show($"Deklaracja o type {(string)t.Rows[0]["Typ"]} i wersji {_Wersja} nie jest wspierana", "Uwaga");
                    return;
                }

                // As in the monthly path, Zawartosc is read through a StringReader handed to the
                // serializer built for this version.
                var sr = new StringReader((string)t.Rows[0]["Zawartosc"]);


                try
                {
                    // Version 15 takes the quarter from the header's Naglowek.Kwartal. Versions 16
                    // and 17 take it from Deklaracja.NaglowekDekl.Kwartal instead.
                    if (_Wersja == 15)
                    {
                        var dekl = (JPK_V7M_1.JPK_V7K)m2.Deserialize(sr);
                        // DeklaracjaV7K is replaced by the loaded object before any header value
                        // is read, so later steps find the deserialized object there.
                        DeklaracjaV7K = dekl;
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        miesiac = Convert.ToInt32(dekl.Naglowek.Kwartal);
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        wariantFormularza = dekl.Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }

                        // _k and _m are set from the header Kwartal and Miesiac. They feed the
                        // quarterly label and the test that decides whether grCel is locked for a
                        // records-only correction.
                        _k = Convert.ToInt32(dekl.Naglowek.Kwartal);
                        _m = Convert.ToInt32(dekl.Naglowek.Miesiac);


                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }


                    }
                    else if (_Wersja == 16)
                    {
                        var dekl = (JPK_V7M_2.JPK_V7K)m2.Deserialize(sr);
                        DeklaracjaV7K = dekl;
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        // The variant is read back through DeklaracjaV7K cast to the version 16
                        // class. That is the same object as dekl, assigned two lines earlier.
                        wariantFormularza = ((JPK_V7M_2.JPK_V7K)DeklaracjaV7K).Deklaracja?.NaglowekDekl?.WariantFormularzaDekl ?? 0;

                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }

                        // When there is no Deklaracja or NaglowekDekl, ?? gives 0, so _k becomes
                        // 0. No quarter and month pair tested later can then match, and grCel
                        // stays enabled for a records-only correction.
                        _k = Convert.ToInt32(dekl.Deklaracja?.NaglowekDekl?.Kwartal ?? 0);
                        // Miesiac still comes from Naglowek here. Convert.ToInt32 throws on a
                        // value it cannot convert, and the catch reports it.
                        _m = Convert.ToInt32(dekl.Naglowek.Miesiac);
                    }
                    else if (_Wersja == 17)
                    {
                        var dekl = (JPK_V7M_3.JPK_V7K)m2.Deserialize(sr);
                        DeklaracjaV7K = dekl;
                        // Version 17, like monthly version 23, stops when the Deklaracja part is
                        // missing. It shows the "nothing to edit" message, closes the form and
                        // returns before any label or purpose is set.
                        if (dekl.Deklaracja is null)
                        {
                            gnMsgBox.MsgBox.Show("Brak części deklaracyjnej, nie ma co edytować");
                            Close();
                            return;
                        }
                        kodUrz = dekl.Naglowek.KodFormularza.kodSystemowy;
                        rok = Convert.ToInt32(dekl.Naglowek.Rok);
                        if (dekl.Deklaracja is not null)
                        {
                            wariantFormularza = dekl.Deklaracja.NaglowekDekl?.WariantFormularzaDekl ?? 0;
                        }

                        Cel = dekl.Naglowek.CelZlozenia.Value;
                        tbKodUrz.Text = dekl.Naglowek.KodUrzedu;
                        if (dekl.Podmiot1.OsobaFizyczna is not null)
                        {
                            if (dekl.Podmiot1.OsobaFizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaFizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaFizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaFizyczna.Email;
                        }
                        else
                        {
                            if (dekl.Podmiot1.OsobaNiefizyczna.Telefon is not null) tbTelefon.Text = dekl.Podmiot1.OsobaNiefizyczna.Telefon;
                            if (dekl.Podmiot1.OsobaNiefizyczna.Email is not null) tbEMAIL.Text = dekl.Podmiot1.OsobaNiefizyczna.Email;
                        }

                        // The quarter comes from NaglowekDekl, the same way as in version 16.
                        _k = Convert.ToInt32(dekl.Deklaracja?.NaglowekDekl?.Kwartal ?? 0);
                        _m = Convert.ToInt32(dekl.Naglowek.Miesiac);
                    }

                    // The quarterly label shows the year, then the quarter and the month from _k
                    // and _m, with two spaces after "miesiąc". The local miesiac is not part of
                    // this text.
                    lblDeklaracja.Text = $"{kodUrz} {("(wersja deklaracji " +
                                            wariantFormularza.ToString() +
                                            ")")}     rok: {rok} kwartał {_k} miesiąc  {_m}";

                    // The names v21, v22 and v23 are reused for the quarterly views: v21 is the
                    // JPK_V7M_1 class for version 15, v22 is for 16 and v23 is for 17. Only the
                    // view matching the runtime type is non-null.
                    var v21 = DeklaracjaV7K as JPK_V7M_1.JPK_V7K;
                    var v22 = DeklaracjaV7K as JPK_V7M_2.JPK_V7K;
                    var v23 = DeklaracjaV7K as JPK_V7M_3.JPK_V7K;
                    if (Cel == 1)
                    {
                        lblCel.Text = "A.7. Cel złozenia -> 1.złożenie deklaracji";
                        cel1.Checked = true;
                        cel2.Checked = false;
                    }
                    else
                    {
                        // The records-only test is the same as in the monthly path, with versions
                        // 15 to 17 in place of 21 to 23.
                        if ((_Wersja == 15 && v21?.Ewidencja?.SprzedazCtrl is not null && v21.Deklaracja?.PozycjeSzczegolowe is null) ||
                            (_Wersja == 16 && v22?.Ewidencja?.SprzedazCtrl is not null && v22?.Deklaracja?.PozycjeSzczegolowe is null) ||
                            (_Wersja == 17 && v23?.Ewidencja?.SprzedazCtrl is not null && v23?.Deklaracja?.PozycjeSzczegolowe is null))
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części ewidencyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            // grCel is locked only when _m is the last month of quarter _k, that
                            // is, when _m equals 3 × _k. With _k = 2 and _m = 6 the group is
                            // disabled; with _k = 2 and _m = 5 it stays enabled.
                            if ((_k == 1 && _m == 3) || (_k == 2 && _m == 6) || (_k == 3 && _m == 9) || (_k == 4 && _m == 12))
                            {
                                grCel.Enabled = false;
                            }
                        }
                        else if (_Wersja == 15 && v21?.Ewidencja?.SprzedazCtrl is null && v21?.Deklaracja?.PozycjeSzczegolowe is not null)
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            grCel.Enabled = false;
                        }
                        else if (_Wersja == 16 && v22?.Ewidencja?.SprzedazCtrl is null && v22?.Deklaracja?.PozycjeSzczegolowe is not null)
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            grCel.Enabled = false;
                        }
                        else if (_Wersja == 17 && v23?.Ewidencja?.SprzedazCtrl is null && v23?.Deklaracja?.PozycjeSzczegolowe is not null)
                        {
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta części deklaracyjnej";
                            cel2.Checked = true;
                            cel1.Checked = false;
                            grCel.Enabled = false;
                        }
                        else
                        {
                            // Files with both parts, or with neither, are labelled as a correction
                            // of the whole, and grCel is left as it was.
                            lblCel.Text = "A.7. Cel złozenia -> 2.Korekta całości";
                            cel2.Checked = true;
                            cel1.Checked = false;
                        }
                    }

                    // This test checks Deklaracja rather than PozycjeSzczegolowe, so the else
                    // branch can run with no positions present. In that case every ?. chain below
                    // yields null and no field is filled. Here only the four panels are hidden;
                    // the ORDZU controls are not touched.
                    if ((_Wersja == 15 && v21?.Deklaracja == null) || (_Wersja == 16 && v22?.Deklaracja == null) || (_Wersja == 17 && v23?.Deklaracja == null))
                    {
                        panRozl.Visible = false;
                        pan39.Visible = false;
                        pan38.Visible = false;
                        pan63.Visible = false;
                    }
                    else
                    {
                        if (_Wersja == 15)
                        {
                            // Version 15 fills the same p fields and controls as the monthly
                            // paths, under the same rule: present and nonzero values only.
                            var d = (JPK_V7M_1.JPK_V7K)DeklaracjaV7K;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_38 is not null and not 0)
                            {
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_39 is not null and not 0)
                            {
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_48 is not null and not 0)
                            {
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_49 is not null and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_50 is not null and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            // The ch55 to ch59 flags use the present-and-nonzero rule, and a box
                            // is never unticked here.
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_57 is not null and not 0) ch57.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            // P_61 is copied as text whenever present.
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_62 is not null and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // P_ORDZU is shown only when the purpose block left cel1 unchecked, so
                            // this step must stay after that block.
                            if (!cel1.Checked)
                            {
                                if (d.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                        else if (_Wersja == 16)
                        {
                            // Version 16 repeats the same reads through its own JPK_V7K class.
                            var d = (JPK_V7M_2.JPK_V7K)DeklaracjaV7K;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_38 is not null and not 0)
                            {
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_39 is not null and not 0)
                            {
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_48 is not null and not 0)
                            {
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_49 is not null and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_50 is not null and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_57 is not null and not 0) ch57.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_62 is not null and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // The ORDZU text is filled under the same cel1 condition as for the
                            // other versions.
                            if (!cel1.Checked)
                            {
                                if (d.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                        else if (_Wersja == 17)
                        {
                            // Version 17 repeats the reads through the JPK_V7M_3 class. Deklaracja
                            // was checked right after deserialization, but PozycjeSzczegolowe can
                            // still be null here, in which case every position is skipped.
                            var d = (JPK_V7M_3.JPK_V7K)DeklaracjaV7K;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_38 is not null and not 0)
                            {
                                p38 = d.Deklaracja.PozycjeSzczegolowe.P_38;
                                P_38.Text = p38.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_39 is not null and not 0)
                            {
                                p39 = (int)d.Deklaracja.PozycjeSzczegolowe.P_39;
                                P_39.Text = p39.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_48 is not null and not 0)
                            {
                                p48 = (int)d.Deklaracja.PozycjeSzczegolowe.P_48;
                                P_48.Text = p48.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_49 is not null and not 0)
                            {
                                p49 = (int)d.Deklaracja.PozycjeSzczegolowe.P_49;
                                P_49.Text = p49.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_50 is not null and not 0)
                            {
                                p50 = (int)d.Deklaracja.PozycjeSzczegolowe.P_50;
                                P_50.Text = p50.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_51 is { } and not 0)
                            {
                                p51 = d.Deklaracja.PozycjeSzczegolowe.P_51;
                                P_51.Text = p51.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_52 is { } and not 0)
                            {
                                p52 = (int)d.Deklaracja.PozycjeSzczegolowe.P_52;
                                P_52.Text = p52.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_53 is { } and not 0)
                            {
                                p53 = (int)d.Deklaracja.PozycjeSzczegolowe.P_53;
                                P_53.Text = p53.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_54 is { } and not 0)
                            {
                                p54 = (int)d.Deklaracja.PozycjeSzczegolowe.P_54;
                                P_54.Text = p54.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_55 is not null and not 0) ch55.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_56 is not null and not 0) ch56.Checked = true;

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_58 is not null and not 0) ch58.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_59 is not null and not 0) ch59.Checked = true;

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_60 is not null and not 0)
                            {
                                p60 = (int)d.Deklaracja.PozycjeSzczegolowe.P_60;
                                P_60.Text = p60.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_61 is not null)
                            {
                                P_61.Text = d.Deklaracja.PozycjeSzczegolowe.P_61;
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_62 is not null and not 0)
                            {
                                p62 = (int)d.Deklaracja.PozycjeSzczegolowe.P_62;
                                P_62.Text = p62.ToString();
                            }

                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_63 is not null and not 0) ch63.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_64 is not null and not 0) ch64.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_65 is not null and not 0) ch65.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_66 is not null and not 0) ch66.Checked = true;
                            if (d.Deklaracja?.PozycjeSzczegolowe?.P_67 is not null and not 0) ch67.Checked = true;

                            // As in every other branch, the ORDZU text is filled only for
                            // corrections.
                            if (!cel1.Checked)
                            {
                                if (d.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU is not null)
                                {
                                    tbORDZU.Text = d.Deklaracja.PozycjeSzczegolowe.P_ORDZU;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // A failure while reading the quarterly file shows the exception message.
                    MessageBox.Show("Błąd: " + ex1.Message);
                }
            }
            else
            {
                // Any Typ other than the two handled names reports both Typ and Wersja, then
                // closes the form. Wersja is unboxed from the row again for the message.
                MessageBox.Show($"Deklaracja o type {(string)t.Rows[0]["Typ"]} i wersji {(byte)t.Rows[0]["Wersja"]} nie jest wspierana", "Uwaga");
                Close();
                return;
            }
        }
        else
        {
            // Reached when the query returns no rows, for example when no record has the given
            // _ID. The form closes without filling any control.
            MessageBox.Show("Błąd, Nie odczytano deklaracji z bazy");
            Close();
        }
    }
}
