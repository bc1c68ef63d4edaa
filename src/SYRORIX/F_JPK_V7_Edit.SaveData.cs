/*
 * Copies the values the user edited on this form into an in-memory declaration object, then calls
 * ZapiszDeklaracje. A guard first checks ch59, P_60 and P_61 together and stops before writing
 * anything if P_61 is missing. _TypD and _Wersja pick the object to fill. For "M", versions 21, 22
 * and 23 cast DeklaracjaV7 to the matching JPK_V7M class; otherwise versions 15, 16 and 17 cast
 * DeklaracjaV7K to the matching JPK_V7K class. Each branch writes the header and contact data, and
 * writes the detailed P_ positions from the p fields and ch checkboxes only while panRozl is
 * visible.
 */
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX;

public partial class F_JPK_V7_Edit : Form
{
    /// <summary>
    /// Reads control state and the form's p39…p62 fields as they stand and recomputes nothing, so
    /// those fields must already hold the amounts before this runs. It returns nothing. A refused
    /// save shows only as the early return after the prompt.
    /// </summary>
    private void SaveData()
    {
        // The save is refused when ch59 is ticked, P_60 has any text and P_61 is empty. This test
        // looks at P_60.Text, but the write-back below tests the numeric field p60. For example,
        // ch59 ticked, P_60 text "0" and P_61 empty still raises this prompt.
        if ( ch59.Checked && P_60.Text.Length > 0 && P_61.Text.Length == 0 )
        {
            // The prompt asks for the P_61 entry. Focus then moves to P_61 so the user can type it
            // straight away. The return leaves the declaration object unchanged and skips
            // ZapiszDeklaracje.
            MessageBox.Show( "Podaj rodzaj przyszłego zobowiązania podatkowego  !!!" );
            P_61.Focus();
            return;
        }

        #region Zapisanie danych do deklaracji

        // "M" uses DeklaracjaV7 with versions 21–23, and any other _TypD falls to the chain on
        // DeklaracjaV7K with versions 15–17. With "M" and _Wersja 15, the inner chain matches
        // nothing and the outer else-if is never tested. In that case no field is written, but
        // ZapiszDeklaracje at the end still runs.
        if ( _TypD == "M" )
        {
            // All three schema classes share the outer shape Naglowek, Podmiot1 and
            // Deklaracja.PozycjeSzczegolowe, so the branches differ only in which positions they
            // write and in how they guard nulls.
            if ( _Wersja == 21 )
            {
                // The explicit cast needs DeklaracjaV7 to hold a JPK_V7M_1.JPK_V7M. If _Wersja and
                // the stored object disagree, it throws InvalidCastException before any field is
                // written.
                JPK_V7M_1.JPK_V7M dek = (JPK_V7M_1.JPK_V7M)DeklaracjaV7;
                // The office code is trimmed before storing, so " 1234 " becomes "1234". An
                // all-blank box yields an empty string, not null.
                dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

                // With cel1 ticked, CelZlozenia is stored as 1 and P_ORDZU is cleared. With it
                // unticked, the value is 2, and P_ORDZU is filled from tbORDZU only inside the
                // panRozl block below. If the panel is hidden, P_ORDZU keeps whatever value the
                // object already had.
                if ( cel1.Checked )
                {
                    dek.Naglowek.CelZlozenia.Value = 1;
                    dek.Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                }
                else
                {
                    dek.Naglowek.CelZlozenia.Value = 2;
                }

                // If OsobaFizyczna is null, the else path uses OsobaNiefizyczna without checking
                // it, so a Podmiot1 with both null throws NullReferenceException here. Phone and
                // e-mail go through ToNullIfWhiteSpace, while the P_ORDZU and P_61 texts below use
                // ToNullIfEmpty.
                if ( dek.Podmiot1.OsobaFizyczna != null )
                {
                    dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }
                else
                {
                    dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }

                // Detailed positions are written only while panRozl is visible. When it is hidden,
                // the office code, CelZlozenia and contact data above are still updated, and every
                // P_ position keeps its previous value in the object.
                if ( panRozl.Visible )
                {
                    // P_ORDZU is taken from tbORDZU only for CelZlozenia 2. With cel1 ticked it
                    // was already set to null above and stays null.
                    if ( !cel1.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                    }

                    // For amount positions, zero means the position is left out: a non-zero field
                    // is copied and zero stores null. For example, p39 = 0 sets P_39 to null and
                    // p39 = 1500 sets it to 1500. This version reaches the positions without ?.,
                    // so a null Deklaracja or PozycjeSzczegolowe throws NullReferenceException.
                    if ( p39 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_39 = p39;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_39 = null;
                    }

                    if ( p48 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_48 = p48;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_48 = null;
                    }

                    if ( p49 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_49 = p49;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_49 = null;
                    }

                    if ( p50 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_50 = p50;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_50 = null;
                    }

                    // P_51 is the only amount copied without the zero test in every branch, so a
                    // zero p51 is stored as 0 rather than null.
                    dek.Deklaracja.PozycjeSzczegolowe.P_51 = p51;

                    if ( p52 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_52 = p52;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_52 = null;
                    }

                    if ( p53 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_53 = p53;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_53 = null;
                    }

                    if ( p54 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_54 = p54;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_54 = null;
                    }

                    // Checkbox positions are stored as 1 when ticked and null when not. No branch
                    // stores 0 for them.
                    if ( ch55.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_55 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_55 = null;
                    }

                    if ( ch56.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_56 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_56 = null;
                    }

                    if ( ch57.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_57 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_57 = null;
                    }

                    if ( ch58.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_58 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_58 = null;
                    }

                    // P_59, P_60 and P_61 are written as one group, and only when p60 is non-zero
                    // and ch59 is ticked. If either test fails, all three are set to null. Any
                    // P_61 text is then dropped, for example with ch59 ticked but p60 at 0.
                    if ( p60 != 0 && ch59.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_59 = 1;
                        dek.Deklaracja.PozycjeSzczegolowe.P_60 = p60;
                        dek.Deklaracja.PozycjeSzczegolowe.P_61 = P_61.Text.ToNullIfEmpty();
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_59 = null;
                        dek.Deklaracja.PozycjeSzczegolowe.P_60 = null;
                        dek.Deklaracja.PozycjeSzczegolowe.P_61 = null;
                    }

                    if ( p62 != 0 )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_62 = p62;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_62 = null;
                    }

                    if ( ch63.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_63 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_63 = null;
                    }

                    if ( ch64.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_64 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_64 = null;
                    }

                    if ( ch65.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_65 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_65 = null;
                    }

                    if ( ch66.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_66 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_66 = null;
                    }

                    if ( ch67.Checked )
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_67 = 1;
                    }
                    else
                    {
                        dek.Deklaracja.PozycjeSzczegolowe.P_67 = null;
                    }
                }
            }
            else if ( _Wersja == 22 )
            {
                // Same flow as version 21, against JPK_V7M_2. This branch also writes P_540, P_560
                // and P_660. The cast likewise throws InvalidCastException unless DeklaracjaV7
                // really holds a JPK_V7M_2.JPK_V7M.
                JPK_V7M_2.JPK_V7M dek = (JPK_V7M_2.JPK_V7M)DeklaracjaV7;
                dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

                if ( cel1.Checked )
                {
                    dek.Naglowek.CelZlozenia.Value = 1;
                    // Clearing P_ORDZU here is a direct access, while the writes inside the panel
                    // block use ?.. A null Deklaracja therefore throws at this line but is skipped
                    // further down.
                    dek.Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
                }
                else
                {
                    dek.Naglowek.CelZlozenia.Value = 2;
                }

                if ( dek.Podmiot1.OsobaFizyczna != null )
                {
                    dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }
                else
                {
                    dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }

                if ( panRozl.Visible )
                {
                    if ( !cel1.Checked )
                    {
                        // With the ?. chain, the assignment is skipped when Deklaracja or
                        // PozycjeSzczegolowe is null. Missing sections are not created, and the
                        // value is not stored anywhere.
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                    }

                    // The ternaries keep the zero-means-null rule of version 21's if/else blocks.
                    // For example, p48 = 0 gives null and p48 = 230 gives 230.
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_39 = p39 == 0 ? null : p39;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_48 = p48 == 0 ? null : p48;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_49 = p49 == 0 ? null : p49;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_50 = p50 == 0 ? null : p50;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_51 = p51;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_52 = p52 == 0 ? null : p52;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_53 = p53 == 0 ? null : p53;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_54 = p54 == 0 ? null : p54;
                    // P_540, P_560 and P_660 are written only in versions 22, 23, 16 and 17, each
                    // as 1 or null from its own checkbox. Versions 21 and 15 leave them as found.
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_540 = ch540.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_55 = ch55.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_560 = ch560.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_56 = ch56.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_57 = ch57.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_58 = ch58.Checked ? 1 : null;

                    // This test uses the numeric p60, not the P_60 text the guard checked. A P_60
                    // text that leaves p60 at zero passes the guard and still clears all three
                    // positions.
                    if ( p60 != 0 && ch59.Checked )
                    {
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = 1;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = p60;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = P_61.Text.ToNullIfEmpty();
                    }
                    else
                    {
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = null;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = null;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = null;
                    }

                    dek.Deklaracja?.PozycjeSzczegolowe?.P_62 = p62 == 0 ? null : p62;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_63 = ch63.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_64 = ch64.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_65 = ch65.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_66 = ch66.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_660 = ch660.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_67 = ch67.Checked ? 1 : null;
                }
            }
            else if ( _Wersja == 23 )
            {
                // Version 23 follows version 22 except that P_57 is never written. Its value in
                // the object stays as found, and ch57 has no effect for this version.
                JPK_V7M_3.JPK_V7M dek = (JPK_V7M_3.JPK_V7M)DeklaracjaV7;
                dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

                if ( cel1.Checked )
                {
                    dek.Naglowek.CelZlozenia.Value = 1;
                    // Unlike versions 21 and 22, clearing P_ORDZU here goes through ?.. A missing
                    // Deklaracja or PozycjeSzczegolowe is skipped rather than throwing.
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = null;
                }
                else
                {
                    dek.Naglowek.CelZlozenia.Value = 2;
                }

                if ( dek.Podmiot1.OsobaFizyczna != null )
                {
                    dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }
                else
                {
                    dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                    dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
                }

                if ( panRozl.Visible )
                {
                    if ( !cel1.Checked )
                    {
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                    }

                    dek.Deklaracja?.PozycjeSzczegolowe?.P_39 = p39 == 0 ? null : p39;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_48 = p48 == 0 ? null : p48;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_49 = p49 == 0 ? null : p49;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_50 = p50 == 0 ? null : p50;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_51 = p51;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_52 = p52 == 0 ? null : p52;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_53 = p53 == 0 ? null : p53;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_54 = p54 == 0 ? null : p54;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_540 = ch540.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_55 = ch55.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_560 = ch560.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_56 = ch56.Checked ? 1 : null;
                    // No P_57 line sits between P_56 and P_58 in this version.
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_58 = ch58.Checked ? 1 : null;

                    if ( p60 != 0 && ch59.Checked )
                    {
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = 1;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = p60;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = P_61.Text.ToNullIfEmpty();
                    }
                    else
                    {
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = null;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = null;
                        dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = null;
                    }

                    dek.Deklaracja?.PozycjeSzczegolowe?.P_62 = p62 == 0 ? null : p62;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_63 = ch63.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_64 = ch64.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_65 = ch65.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_66 = ch66.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_660 = ch660.Checked ? 1 : null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_67 = ch67.Checked ? 1 : null;
                }
            }
        }
        else if ( _Wersja == 15 )
        {
            // For any _TypD other than "M", version 15 casts DeklaracjaV7K to JPK_V7M_1.JPK_V7K.
            // This family fills DeklaracjaV7K and never reads or writes DeklaracjaV7. A mismatch
            // between _Wersja and the stored object throws InvalidCastException.
            JPK_V7M_1.JPK_V7K dek = (JPK_V7M_1.JPK_V7K)DeklaracjaV7K;
            dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

            if ( cel1.Checked )
            {
                dek.Naglowek.CelZlozenia.Value = 1;
                // This clear uses direct access as in version 21, so a null Deklaracja throws
                // here. The later writes in this branch use ?. and are skipped instead.
                dek.Deklaracja.PozycjeSzczegolowe.P_ORDZU = null;
            }
            else
            {
                dek.Naglowek.CelZlozenia.Value = 2;
            }

            if ( dek.Podmiot1.OsobaFizyczna != null )
            {
                dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }
            else
            {
                dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }

            // Same panel rule as the other branches: with panRozl hidden, only the office code,
            // CelZlozenia and contact data are updated.
            if ( panRozl.Visible )
            {
                if ( !cel1.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                }

                // Each ternary maps a zero field to null and copies any other value unchanged. For
                // example, p53 = 0 stores null and p53 = 40 stores 40.
                dek.Deklaracja?.PozycjeSzczegolowe?.P_39 = p39 == 0 ? null : p39;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_48 = p48 == 0 ? null : p48;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_49 = p49 == 0 ? null : p49;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_50 = p50 == 0 ? null : p50;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_51 = p51;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_52 = p52 == 0 ? null : p52;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_53 = p53 == 0 ? null : p53;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_54 = p54 == 0 ? null : p54;
                // Version 15 writes P_57 but none of P_540, P_560 or P_660, which keep whatever
                // the object held.
                dek.Deklaracja?.PozycjeSzczegolowe?.P_55 = ch55.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_56 = ch56.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_57 = ch57.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_58 = ch58.Checked ? 1 : null;

                // The group rule for P_59, P_60 and P_61 is the same in every branch. All three
                // are set only when p60 is non-zero and ch59 is ticked, otherwise all three become
                // null.
                if ( p60 != 0 && ch59.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = 1;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = p60;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = P_61.Text.ToNullIfEmpty();
                }
                else
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = null;
                }

                dek.Deklaracja?.PozycjeSzczegolowe?.P_62 = p62 == 0 ? null : p62;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_63 = ch63.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_64 = ch64.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_65 = ch65.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_66 = ch66.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_67 = ch67.Checked ? 1 : null;
            }
        }
        else if ( _Wersja == 16 )
        {
            // Version 16 writes the widest set of positions in this family: P_57 together with
            // P_540, P_560 and P_660. The cast throws InvalidCastException unless DeklaracjaV7K
            // holds a JPK_V7M_2.JPK_V7K.
            JPK_V7M_2.JPK_V7K dek = (JPK_V7M_2.JPK_V7K)DeklaracjaV7K;
            dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

            if ( cel1.Checked )
            {
                dek.Naglowek.CelZlozenia.Value = 1;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = null;
            }
            else
            {
                dek.Naglowek.CelZlozenia.Value = 2;
            }

            if ( dek.Podmiot1.OsobaFizyczna != null )
            {
                dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }
            else
            {
                dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }

            if ( panRozl.Visible )
            {
                if ( !cel1.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                }

                dek.Deklaracja?.PozycjeSzczegolowe?.P_39 = p39 == 0 ? null : p39;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_48 = p48 == 0 ? null : p48;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_49 = p49 == 0 ? null : p49;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_50 = p50 == 0 ? null : p50;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_51 = p51;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_52 = p52 == 0 ? null : p52;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_53 = p53 == 0 ? null : p53;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_54 = p54 == 0 ? null : p54;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_540 = ch540.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_55 = ch55.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_56 = ch56.Checked ? 1 : null;
                // P_560 is written after P_56 here, but before it in versions 22 and 23. These are
                // independent property writes, so the order does not change the result.
                dek.Deklaracja?.PozycjeSzczegolowe?.P_560 = ch560.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_57 = ch57.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_58 = ch58.Checked ? 1 : null;

                if ( p60 != 0 && ch59.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = 1;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = p60;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = P_61.Text.ToNullIfEmpty();
                }
                else
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = null;
                }

                dek.Deklaracja?.PozycjeSzczegolowe?.P_62 = p62 == 0 ? null : p62;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_63 = ch63.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_64 = ch64.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_65 = ch65.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_66 = ch66.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_660 = ch660.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_67 = ch67.Checked ? 1 : null;
            }
        }
        else if ( _Wersja == 17 )
        {
            // Version 17 matches version 16 except that P_57 is not written, the same difference
            // that separates version 23 from version 22.
            JPK_V7M_3.JPK_V7K dek = (JPK_V7M_3.JPK_V7K)DeklaracjaV7K;
            dek.Naglowek.KodUrzedu = tbKodUrz.Text.Trim();

            if ( cel1.Checked )
            {
                dek.Naglowek.CelZlozenia.Value = 1;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = null;
            }
            else
            {
                dek.Naglowek.CelZlozenia.Value = 2;
            }

            if ( dek.Podmiot1.OsobaFizyczna != null )
            {
                dek.Podmiot1.OsobaFizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaFizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }
            else
            {
                dek.Podmiot1.OsobaNiefizyczna.Telefon = tbTelefon.Text.ToNullIfWhiteSpace();
                dek.Podmiot1.OsobaNiefizyczna.Email = tbEMAIL.Text.ToNullIfWhiteSpace();
            }

            if ( panRozl.Visible )
            {
                if ( !cel1.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_ORDZU = tbORDZU.Text.ToNullIfEmpty();
                }

                dek.Deklaracja?.PozycjeSzczegolowe?.P_39 = p39 == 0 ? null : p39;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_48 = p48 == 0 ? null : p48;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_49 = p49 == 0 ? null : p49;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_50 = p50 == 0 ? null : p50;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_51 = p51;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_52 = p52 == 0 ? null : p52;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_53 = p53 == 0 ? null : p53;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_54 = p54 == 0 ? null : p54;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_540 = ch540.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_55 = ch55.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_56 = ch56.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_560 = ch560.Checked ? 1 : null;
                // No P_57 write follows here, so ch57 is ignored and P_57 keeps its earlier value
                // in the object.
                dek.Deklaracja?.PozycjeSzczegolowe?.P_58 = ch58.Checked ? 1 : null;

                if ( p60 != 0 && ch59.Checked )
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = 1;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = p60;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = P_61.Text.ToNullIfEmpty();
                }
                else
                {
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_59 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_60 = null;
                    dek.Deklaracja?.PozycjeSzczegolowe?.P_61 = null;
                }

                dek.Deklaracja?.PozycjeSzczegolowe?.P_62 = p62 == 0 ? null : p62;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_63 = ch63.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_64 = ch64.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_65 = ch65.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_66 = ch66.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_660 = ch660.Checked ? 1 : null;
                dek.Deklaracja?.PozycjeSzczegolowe?.P_67 = ch67.Checked ? 1 : null;
            }
        }

        #endregion Zapisanie danych do deklaracji

        // Reached after any branch, or after none when no version matched, but never after the
        // guard's early return. By this point the chosen declaration object has been updated in
        // place.
        ZapiszDeklaracje();
    }
}
