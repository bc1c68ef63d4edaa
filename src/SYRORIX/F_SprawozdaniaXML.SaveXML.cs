/*
 * Turns the financial-statement form into one statement object, then either previews a single
 * section or writes the whole statement as XML. SaveXML runs a fixed pipeline: gate checks, choice
 * of schema version, creation of a fresh object for the entity type, the header, the sections, and
 * finally print or save. The version in _wersjaSpr and the per-type fields such as jednostkaInna
 * or jednostkaMala are form state. The creation step, the Zapisz routines, the print mapping and
 * the serializers all read them, so all must agree on the concrete class. Saving uses typed
 * serializers with namespace sets built by hand, and folder-mode saves of older Inna statements
 * can add a metadata file with the document's size and hashes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using lanroVio;
using System.Security.Cryptography;
using gnMsgBox;
using FRPrintingForm;
using GARRILIA;
namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Builds the statement object for the current entity type and schema version. With
        /// printOnly it hands the selected tab's section to the print form; otherwise it serialises
        /// the whole statement to a file chosen by the user. printOnly skips the licence
        /// activation, the checkbox rules and the attachment check, and builds only the header plus
        /// the section of the selected tab.
        /// </summary>
        private void SaveXML(bool printOnly)
        {       
            // Budget statements stop here, before the save button is disabled, so nothing needs
            // restoring.
            if (_TypSpr == TypSpraw.Budzet)
            {
                MessageBox.Show("Jeszcze nie ma !!!");
                return;
            }    

            #region activate function
            // The activation check guards file export only; printing a section never asks for it.
            if (!printOnly)
            {
                // The same _funcName value goes to LicForFunctions and to F_LicFunctionActivator,
                // so the licence check and the activation dialog refer to one function. Renaming
                // it in one call but not the other would split them.
                string _funcName = "SprFinExp2XML";
                // The checker is built from the module name, licence number and licence expiry
                // held in CommonInfo, plus the function name; none of these values come from the
                // form's own controls.
                LicForFunctions _licFunction = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, _funcName);
                // The current activation number is read through CommonInfo.ConnectionString and
                // passed straight to LicIsValid, so the check uses whatever that lookup returns at
                // this moment.
                string activationNumber = _licFunction.GetCurrentActivationNumber(CommonInfo.ConnectionString);
                // With a valid activation the dialog is skipped, and control moves on to the
                // entity-type checkbox rules without any prompt.
                if (!_licFunction.LicIsValid(activationNumber))
                {
                    // The using block disposes the activator as soon as its modal ShowDialog
                    // returns, whatever result closes it.
                    using (F_LicFunctionActivator _activator = new F_LicFunctionActivator(_funcName))
                    {
                        // Only Cancel aborts. Any other dialog result carries on without checking
                        // the licence again.
                        if (_activator.ShowDialog() == DialogResult.Cancel) return;
                    }
                }
            }
            #endregion
            // Every rule in this chain includes !printOnly, so in print mode none of its messages
            // can appear and the run reaches the version choice whatever the checkboxes hold. The
            // issuer passes through all three branches without a test.
            if (_TypSpr == TypSpraw.Mala)
            {
                // A small entity needs the balance or at least one profit-and-loss variant.
                // Cash-flow and equity checkboxes are not counted.
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !printOnly)
                {
                    // Returning here, before btnSave.Enabled is set to false, leaves the button as
                    // it was, so this path needs no re-enabling.
                    MessageBox.Show("Nie zostało zaznaczone odpowiednie sprawozdanie (Bilans, RZiS(kalk) Lub RZiS(por) !!!"); return;
                }
            }
            else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
            {
                // For micro entities only the balance and the calculation variant count; the
                // comparative checkbox is ignored.
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !printOnly)
                {
                    // Example: a micro entity with only chbRZISPor ticked still stops here,
                    // because that checkbox is not part of this test.
                    MessageBox.Show("Nie zostało zaznaczone odpowiednie sprawozdanie (Bilans, RZiS(kalk) ) !!!"); return;
                }
            }
            else if (_TypSpr != TypSpraw.Emitent)
            {
                // This is reached by Inna and consolidated statements (budget has already
                // returned). The issuer gets no checkbox rules at all.
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !chbRPPos.Checked && !chbRPBezp.Checked && !chbZWK.Checked && !printOnly)
                {
                    // This is a hard stop with no Yes/No choice. At least one of the six
                    // checkboxes must be ticked before the soft warnings that follow are reached.
                    MessageBox.Show("Nie zostało zaznaczone żadne sprawozdanie !!!"); return;
                }
                // A soft rule: the user may confirm and generate without balance and profit and
                // loss.
                if (!chbBilans.Checked && !chbRZISKalk.Checked && !chbRZISPor.Checked && !printOnly)
                {
                    // Only a No answer leaves; Yes falls through to the equity and cash-flow
                    // pairings. The two pairing prompts need chbZWK ticked and clear respectively,
                    // so a run shows at most two soft prompts.
                    if (MessageBox.Show("Powinien być zaznaczony bilans i rachunek zysków. Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }

                // Equity changes without any cash-flow variant only warns; Yes continues.
                if (chbZWK.Checked && (!chbRPPos.Checked && !chbRPBezp.Checked) && !printOnly)
                {
                    // Worked case: with only chbZWK ticked the hard rule passes, the balance
                    // prompt above appears and, on Yes, this prompt appears as well, because
                    // neither cash-flow checkbox is ticked.
                    if (MessageBox.Show("Przy zestawieniu zmian w kapitale powinien być zaznaczony rachunek przepływów . Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                // This is the reverse pairing. The printOnly test sits inside, so printing never
                // prompts.
                if (!chbZWK.Checked && (chbRPPos.Checked || chbRPBezp.Checked))
                {
                    if (!printOnly)
                    {
                        // This prompt and the previous one never both appear, because that one
                        // needs chbZWK ticked and this one needs it clear.
                        if (MessageBox.Show("Przy rachuneku przepływów  powinno być zaznaczone zestawinie zmian w kapitale. Czy generować bez ???", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                }
            }

            // Disabled for the rest of the run. The early returns below re-enable it themselves
            // before leaving.
            btnSave.Enabled = false;
            
            // Picks the schema version from the period start. A start before the first cutoff
            // gives v1_2, and a start before the second cutoff gives v1_3. Anything later gives
            // v2_0, except consolidated and issuer statements, which stay on v1_3. Changing this
            // chain also changes which classes the creation block and all the casts below expect.
            if (dtpDataOd.Value < new DateTime(2024, 1, 1))
            {
                // dtpDataOd.Value carries a time part while each cutoff is midnight. A start on
                // the cutoff day itself therefore fails the < test and falls to the next branch.
                _wersjaSpr = DefTypSprFin.WersjaSpr.v1_2;
            }
            else if (dtpDataOd.Value < new DateTime(2025, 1, 1))
            {
                // Any entity type whose period starts on or after the first cutoff but before the
                // second lands here.
                _wersjaSpr = DefTypSprFin.WersjaSpr.v1_3;
            }
            else if (_TypSpr == TypSpraw.Skonsolidowane || _TypSpr == TypSpraw.Emitent)
            {
                // Within this method the issuer's object creation, printing and serialisation
                // never read _wersjaSpr. For the issuer, the value chosen here therefore does not
                // change which classes this method uses.
                _wersjaSpr = DefTypSprFin.WersjaSpr.v1_3;
            }
            else
            {
                // Inna, Mala and both micro types starting on or after the second cutoff get v2_0.
                // It is the only version that moves them to the T-prefixed classes and the
                // document envelope used when saving.
                _wersjaSpr = DefTypSprFin.WersjaSpr.v2_0;
            }
            


            #region Inicjowanie obiektu w zaleznosci od danych
            // A fresh object is created on every run, so nothing from an earlier save or print
            // survives. Its concrete class must match _wersjaSpr. Every later cast picks the class
            // with the same version test, and a mismatch throws InvalidCastException.
            if (_TypSpr==TypSpraw.Inna)
            {
                // Only the field for the current entity type is replaced below. Fields for the
                // other types keep whatever an earlier run left in them.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    // For Inna the version maps to XMLSprFin for v1_2, XMLSprFin_1_3 for v1_3 and
                    // XMLSprFinJIN.TJednostkaInna for v2_0. The print and save steps repeat
                    // exactly this mapping in their casts.
                    jednostkaInna = new XMLSprFin.JednostkaInna();                    
                }
                else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                {
                    // The v1_3 class has the same name, JednostkaInna, in a separate namespace, so
                    // only the namespace tells the two older versions apart.
                    jednostkaInna = new XMLSprFin_1_3.JednostkaInna(); 
                }
                else 
                {
                    // The v2_0 object is filled later in the run by the _V20 routines, not by the
                    // routines used for the two older versions.
                    jednostkaInna = new XMLSprFinJIN.TJednostkaInna();
                }
            }
            else if (_TypSpr == TypSpraw.Skonsolidowane)
            {
                // Consolidated statements never get v2_0 from the version choice above. Any
                // non-v1_2 value is therefore treated as v1_3, here and in every consolidated
                // branch further down.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    // The v1_3 consolidated class sits in the same XMLSprFinSk namespace as v1_2
                    // and differs only by its _1_3 suffix, whereas Inna switches namespace between
                    // versions.
                    skonsolidowanaJednostkaInna = new XMLSprFinSk.SkonsolidowanaJednostkaInna();
                }
                else
                {
                    // Every value other than v1_2 lands here, so this is the class the
                    // consolidated casts later expect whenever the version test does not pick
                    // v1_2.
                    skonsolidowanaJednostkaInna = new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3();
                }
            }
            else if (_TypSpr == TypSpraw.MikroArt3 || _TypSpr == TypSpraw.MikroPoz)
            {
                // Both micro variants share one object. They differ only later, where the
                // profit-and-loss routine receives the entity type.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    // Micro v1_2 and v1_3 classes share the XMLSprFinMikro namespace and are told
                    // apart by the _1_3 suffix.
                    jednostkaMikro = new XMLSprFinMikro.JednostkaMikro();
                }
                else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                {
                    jednostkaMikro = new XMLSprFinMikro.JednostkaMikro_1_3();
                }                
                else
                {
                    // v2_0 micro moves to XMLSprFinJMik with a T-prefixed class, matching the
                    // envelope built when saving.
                    jednostkaMikro = new XMLSprFinJMik.TJednostkaMikro();
                }
            }
            else if (_TypSpr == TypSpraw.Mala)
            {
                // Mala follows the same three-way pattern as micro: XMLSprFinMala for the two
                // older versions and XMLSprFinJM for v2_0.
                if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                {
                    jednostkaMala = new XMLSprFinMala.JednostkaMala();
                }
                else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                {
                    jednostkaMala = new XMLSprFinMala.JednostkaMala_1_3();
                }
                else 
                {
                    jednostkaMala = new XMLSprFinJM.TJednostkaMala();
                }
            }
            else if (_TypSpr == TypSpraw.Emitent)
            {
                // The issuer uses a single class whatever _wersjaSpr holds.
                jednostkaEmitent = new XMLSprFinEmitent.JednostkaEmitent();
            }
            #endregion

            // The main form stays disabled while Application.DoEvents pumps messages. Without
            // this, a second click could re-enter SaveXML halfway through building the statement.
            this.Enabled = false;
            // The progress form is shown modeless, so SaveXML keeps running while it is visible.
            // It is closed in the finally block whatever happens in between.
            F_ProgressForm _progress = new F_ProgressForm();
            // Only the step text is shown; no progress bar.
            _progress.HideProgressBar = true;
            // InfoMsg stays fixed for the whole run, while StepMsg is replaced before each stage.
            _progress.InfoMsg = "Zapis sprawozdania";
            // Show returns at once. The form repaints only when DoEvents pumps messages, because
            // the work below runs on the same thread.
            _progress.Show();
            try
            {
                // This first step text names the header stage. It stays on screen through the
                // SaveSJ to OpenSW calls and the attachment check until the next stage replaces
                // it.
                _progress.StepMsg = ">> Nagłówkek...";
                // The work runs on the UI thread. DoEvents lets the progress form repaint the new
                // step text before the next section is built.
                Application.DoEvents();
                // These four calls run on every pass, printing or saving, before any section is
                // built.
                SaveSJ();
                // Together with SaveSJ before it, these calls run ahead of the attachment prompt
                // and the intro check. Whatever they do stays done even if the run then returns
                // early.
                OpenSJ();
                SaveSW();
                OpenSW();
                // sprawdzenie czy informacja dodatkowa jest ok
                bool _dodInfNotOk = false;
                // Attachment files are checked only when saving.
                if (!printOnly)
                {
                    // A null list means no attachments, so there is nothing to check.
                    if (listaDodInf.DodInf != null)
                    {
                        // The loop does not stop at the first missing file; any single missing
                        // file is enough to prompt.
                        for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                        {
                            // For example, FilePath "C:\docs" and FileName "a.pdf" give
                            // "C:\docs\a.pdf".
                            if (!File.Exists(Path.Combine(listaDodInf.DodInf[i].FilePath, listaDodInf.DodInf[i].FileName)))
                            {
                                // Path.Combine returns the file name alone when it is already
                                // rooted, so FileName "D:\a.pdf" checks "D:\a.pdf" whatever
                                // FilePath holds. File.Exists also returns false when the caller
                                // lacks access, so an unreadable file counts as missing too. A
                                // null FilePath or FileName makes Path.Combine throw
                                // ArgumentNullException, which leaves SaveXML once the finally has
                                // run.
                                _dodInfNotOk = true;
                            }
                        }
                    }
                    // The prompt appears once, after the loop, however many files were missing,
                    // and it names none of them.
                    if (_dodInfNotOk)
                    {
                        // Answering No aborts before anything is written. The finally still
                        // re-enables the form and closes the progress window.
                        if (!MsgBox.YesNo("Co najmniej jeden ze wskazanych plików infirmacji objaśniającej nie jest dostępny. Wskazane pliki są zapisane lokalnie, możliwe zatem, że zostały usunięte lub nie ma do nich dostępu, czy generować bez nich?", "Uwaga"))
                        {
                            // The finally block restores only the main form and the progress
                            // window. btnSave therefore has to be re-enabled by hand on this and
                            // every other early return inside the try.
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                }

                // The header is filled before any section, for every type and in both modes. The
                // print header and every ReportFileName below read Naglowek from it.
                if (_TypSpr == TypSpraw.Inna)
                    ZapiszNaglowek1();
                else if (_TypSpr == TypSpraw.Mala)
                    ZapiszNaglowek2();
                else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    ZapiszNaglowek3();
                else if (_TypSpr == TypSpraw.Skonsolidowane)
                    ZapiszNaglowek5();
                else if (_TypSpr == TypSpraw.Emitent)
                    ZapiszNaglowek7();
                //
                if (!printOnly || (printOnly && SF.SelectedTab == tabWprowadzenie))
                {
                    // The intro is built when saving, or when its tab is selected for printing.
                    _progress.StepMsg = ">> Wprowadzenie...";
                    Application.DoEvents();
                    // The intro routines carry suffixes 2, 3, 5 and 7, matching the header
                    // routines for the same type, while Inna pairs ZapiszNaglowek1 with the
                    // unsuffixed ZapiszWprowadzenie.
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        // A false result from the intro routine ends the whole run without writing
                        // or printing.
                        if (!ZapiszWprowadzenie())
                        {
                            // Nothing has been written on this path yet. The target file is chosen
                            // only after the try/finally, so a failed intro leaves no file behind.
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        // The same early return applies to Mala. The header is already filled in
                        // jednostkaMala, and it stays there until the next run creates a new
                        // object.
                        if (!ZapiszWprowadzenie2())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        if (!ZapiszWprowadzenie3())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        if (!ZapiszWprowadzenie5())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        // For the issuer, a failed intro ends the run before the report-file step,
                        // the only other stage the issuer reaches.
                        if (!ZapiszWprowadzenie7())
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                    }

                }

                // The issuer has no balance, profit-and-loss, cash-flow or equity sections; it
                // continues with the intro and the report files only.
                if (_TypSpr != TypSpraw.Emitent) 
                { 
                    // && binds tighter than ||, so this reads as (checkbox ticked and saving) or
                    // (printing and this tab selected). When printing, the checkbox state plays no
                    // part, and only the selected tab's section is built.
                    if (chbBilans.Checked && !printOnly || (printOnly && SF.SelectedTab == tabBilans))
                    {
                        // StepMsg is changed before DoEvents in each stage, so the new text is
                        // painted before the Zapisz call holds the UI thread.
                        _progress.StepMsg = ">> Bilans...";
                        Application.DoEvents();
                        // The type tests repeat the grouping of the creation step, so each routine
                        // works on the field that was freshly created in this run.
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            // v1_2 and v1_3 share one routine; v2_0 has its own.
                            if( _wersjaSpr!=DefTypSprFin.WersjaSpr.v2_0) ZapiszBilans();
                            else ZapiszBilansInna_V20();
                        }
                        else if (_TypSpr == TypSpraw.Mala)
                        {
                            // ZapiszBilans2 serves both v1_2 and v1_3, so it must cope with either
                            // JednostkaMala or JednostkaMala_1_3 in jednostkaMala.
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszBilans2();
                            else ZapiszBilansJM_V20();
                        }
                        else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                        {
                            // ZapiszBilans3 likewise receives either JednostkaMikro or
                            // JednostkaMikro_1_3, while ZapiszBilansJMik_V20 receives the v2_0
                            // class.
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszBilans3();
                            else ZapiszBilansJMik_V20();
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            // Consolidated statements use one routine for both of their versions.
                            ZapiszBilans5();
                        }
                    }
                    // Worked case: saving with only chbRZISKalk ticked gives (true && true) ||
                    // false, so the stage runs. Printing from tabRZISPor gives false || (true &&
                    // true), so it runs whatever the checkboxes hold.
                    if ((chbRZISKalk.Checked || chbRZISPor.Checked) && !printOnly || (printOnly && (SF.SelectedTab == tabRZISKalk || SF.SelectedTab == tabRZISPor)))
                    {
                        // 0 selects the calculation variant and 1 the comparative one. When saving
                        // with both checkboxes ticked, the routine receives 1, so the comparative
                        // variant takes precedence.
                        Int16 _wariantRZiS = 0;
                        // In print mode only the tab counts, so printing from tabRZISKalk keeps 0
                        // even when chbRZISPor is ticked.
                        if (chbRZISPor.Checked && !printOnly || (printOnly && SF.SelectedTab == tabRZISPor))
                            _wariantRZiS = 1;

                        // The step text is the same for both profit-and-loss variants; only the
                        // variant number computed above differs.
                        _progress.StepMsg = ">> Rach zysków i strat...";
                        Application.DoEvents();
                        // Inna, Mala and consolidated routines receive the variant number; only
                        // the micro routines take the entity type instead.
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszRZiS(_wariantRZiS);
                            else ZapiszRZiSInna_V20(_wariantRZiS);
                        }
                        else if (_TypSpr == TypSpraw.Mala)
                        {
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszRZiS2(_wariantRZiS);
                            else ZapiszRZiSJM_V20(_wariantRZiS);
                        }
                        else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                        {
                            // The micro routine receives the entity type instead of a variant;
                            // MikroPoz versus MikroArt3 decides the form.
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszRZiS3(_TypSpr);
                            else ZapiszRZiSJMik_V20(_TypSpr);
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            // ZapiszRZiS5 serves both consolidated versions, as ZapiszBilans5 does
                            // above.
                            ZapiszRZiS5(_wariantRZiS);
                        }

                    }
                    // Both cash-flow tabs share this stage. The variant computed next tells the
                    // routine which of the two layouts to fill.
                    if ((chbRPPos.Checked || chbRPBezp.Checked) && !printOnly || (printOnly && (SF.SelectedTab == tabRPPosr || SF.SelectedTab == tabRPBezp)))
                    {
                        _progress.StepMsg = ">> Rachunek przepływów...";
                        Application.DoEvents();

                        // Int16 matches the profit-and-loss variant variable. The default 0 stays
                        // when only chbRPBezp is ticked, or when tabRPBezp is printed.
                        Int16 _wariantRPP = 0; // Bezpośredni  
                       // With both cash-flow checkboxes ticked while saving, the indirect variant
                       // (1) takes precedence, as with the profit-and-loss variant above.
                       if (chbRPPos.Checked && !printOnly || (printOnly && SF.SelectedTab == tabRPPosr))
                            _wariantRPP = 1; // Pośredni

                        // Only Inna and consolidated statements have a cash-flow section. For
                        // small and micro entities this block writes nothing even when ticked.
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            // ZapiszRPP covers v1_2 and v1_3, and ZapiszRPPInna_V20 covers v2_0;
                            // both receive the same 0 or 1 variant.
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszRPP(_wariantRPP);
                            else ZapiszRPPInna_V20(_wariantRPP);
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            // ZapiszRPP5 takes the variant too, and one call serves both
                            // consolidated versions.
                            ZapiszRPP5(_wariantRPP);
                        }
                    }
                    // Worked case: saving an Inna statement with chbZWK ticked builds this
                    // section, and printing from tabZWK builds it even when chbZWK is clear.
                    if (chbZWK.Checked && !printOnly || (printOnly && SF.SelectedTab == tabZWK))
                    {
                        _progress.StepMsg = ">> Zmiany w kapitale...";
                        Application.DoEvents();
                        // Equity changes exist only for Inna and consolidated statements, as with
                        // cash flow.
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            // For Inna, ZapiszZWK covers v1_2 and v1_3, while v2_0 uses
                            // ZapiszZWKJednInna_V20.
                            if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszZWK();
                            else ZapiszZWKJednInna_V20();
                        }
                        else if (_TypSpr == TypSpraw.Skonsolidowane)
                        {
                            ZapiszZWK5();
                        }
                    }
                }
                // The tax tab and the consolidated tax tab both lead here. For the issuer the same
                // step writes the report files. Each routine receives printOnly, so one routine
                // serves both modes.
                if (!printOnly || (printOnly && (SF.SelectedTab == tabPodatek || SF.SelectedTab == tabPodDochSk)))
                {
                    // Only the progress text depends on the type here; the tab test above is the
                    // same for every type.
                    if (_TypSpr == TypSpraw.Emitent)
                        _progress.StepMsg = ">> Pliki raportów ESPI...";
                    else
                        _progress.StepMsg = ">> Informacje i objaśnienia...";
                    Application.DoEvents();
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        // In print mode this stage runs from either tax tab. The print mapping
                        // below, however, looks at tabPodDochSk only for consolidated statements,
                        // and at tabPodatek for Inna, Mala and micro.
                        if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszInformacjeiObjasnienia(printOnly);
                        else ZapiszInformacjeiObjasnieniaInna_V20(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszInformacjeiObjasnienia2(printOnly);
                        else ZapiszInformacjeiObjasnieniaJMala_V20(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        if (_wersjaSpr != DefTypSprFin.WersjaSpr.v2_0) ZapiszInformacjeiObjasnienia3(printOnly);
                        else ZapiszInformacjeiObjasnieniaJMik_V20(printOnly); 
                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        // One routine serves v1_2 and v1_3 here, as in every consolidated stage.
                        ZapiszInformacjeiObjasnienia5(printOnly);
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        // ZapiszInformacjeiObjasnienia7 is the only issuer routine in this method
                        // that receives printOnly.
                        ZapiszInformacjeiObjasnienia7(printOnly);
                    }
                }
                // A final message pump lets the last step text show before the progress form
                // closes.
                Application.DoEvents();
            }
            finally
            {
                // The finally runs on every exit from the try, including the early returns after
                // the attachment prompt or a failed intro, and exceptions. The main form is
                // re-enabled and the progress form closed in all those cases.
                this.Enabled = true;
                // Close on a form opened with Show also disposes it, so the progress form cannot
                // be reused after this point.
                _progress.Close();
                _progress = null;
            }
            // The main form is enabled again here, so the print form and the save dialogs below
            // open over a usable window.
            if (printOnly)
            {
                //wydruk
                F_PrintFR openFrForm = CommonInfo.FindFormOpen<F_PrintFR>();
                // Only one print form is kept open; an existing one is closed before the new one
                // is created.
                if (openFrForm != null) openFrForm.Close();
                // A new F_PrintFR is built for every print. zest.SprFin is passed to its
                // constructor, and the header, section and report name are then set through
                // properties.
                F_PrintFR f_PrintFrForm       = new F_PrintFR(F_PrintFR.zest.SprFin);
                // Each entity branch sets the header pair first, then the section pair chosen by
                // the selected tab, then ReportFileName.
                if (_TypSpr == TypSpraw.Inna)
                {
                    // The object type is used because the header list's element type differs per
                    // version. ObjectHeaderType must name exactly the list type stored in
                    // ObjectHeaderToPrint.
                    object srcObj  = null;
                    // The header is assigned before the selected tab is examined, so a tab that
                    // matches no section branch still gives the print form a header.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    {
                        // The print form takes a list and its type, so each single section object
                        // is wrapped in a one-element list.
                        srcObj = new List<XMLSprFin.JednostkaInnaNaglowek>();
                        ((List<XMLSprFin.JednostkaInnaNaglowek>)srcObj).Add(((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek);
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFin.JednostkaInnaNaglowek>);
                    }
                    else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                    {
                        // v1_3 header elements come from XMLSprFin_1_3.JednostkaInnaNaglowek, so
                        // the list type differs from v1_2 even though the code has the same shape.
                        srcObj = new List<XMLSprFin_1_3.JednostkaInnaNaglowek>();
                        ((List<XMLSprFin_1_3.JednostkaInnaNaglowek>)srcObj).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek);
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFin_1_3.JednostkaInnaNaglowek>);
                    }
                    else
                    {
                        // The v2_0 header type keeps the name JednostkaInnaNaglowek, without a T
                        // prefix, although the entity class is TJednostkaInna.
                        srcObj = new List<XMLSprFinJIN.JednostkaInnaNaglowek>();
                        ((List<XMLSprFinJIN.JednostkaInnaNaglowek>)srcObj).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek);
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinJIN.JednostkaInnaNaglowek>);
                    }

                    // src holds whichever one-element list the selected tab picks. When no tab
                    // branch matches, it stays null and ObjectToPrint is not assigned in this run.
                    object src = null;
                    // Tabs are compared by reference to the page objects, so the branch taken
                    // depends on the page that was open when SaveXML started, since the disabled
                    // form blocked switching since then.
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        // The three-way version test reappears for every tab. Adding a version
                        // means adding a branch in each of them, in the creation step and in the
                        // save step.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>();
                            ((List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>);
                            // The variant's text is appended after "_v", so each report variant
                            // resolves to its own report name.
                            f_PrintFrForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            // v1_2 and v1_3 share the intro class from XMLSprFinWspolne. The list
                            // type is therefore identical, and only the cast of the source object
                            // differs.
                            src = new List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>();
                            ((List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>);
                            // Worked case: a WariantSprawozdania that prints as 1 gives
                            // JednostkaInnaWprowadzenie_v1, the same name v1_2 produces for that
                            // variant.
                            f_PrintFrForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // v2_0 has its own intro type, so the list type changes too.
                            src = new List<XMLSprFinJIN.TWprowadzenieDoSprFin>();
                            ((List<XMLSprFinJIN.TWprowadzenieDoSprFin>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego);
                            // v2_0 reads the intro through the same property name,
                            // WprowadzenieDoSprawozdaniaFinansowego, on TJednostkaInna.
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.TWprowadzenieDoSprFin>);
                            f_PrintFrForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }

                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFin.JednostkaInnaBilans>();
                            ((List<XMLSprFin.JednostkaInnaBilans>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).Bilans);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFin.JednostkaInnaBilans>);
                            // Worked case: a header whose WariantSprawozdania prints as 2 gives
                            // the report name JednostkaInnaBilans_v2.
                            f_PrintFrForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFin_1_3.JednostkaInnaBilans>();
                            ((List<XMLSprFin_1_3.JednostkaInnaBilans>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Bilans);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFin_1_3.JednostkaInnaBilans>);
                            f_PrintFrForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // The v2_0 balance type lives in XMLSprFinJIN, so the list type
                            // differs from both older versions while the report name pattern stays
                            // the same.
                            src = new List<XMLSprFinJIN.JednostkaInnaBilans>();
                            ((List<XMLSprFinJIN.JednostkaInnaBilans>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Bilans);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.JednostkaInnaBilans>);
                            f_PrintFrForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // v1_2 and v1_3 share the XMLSprFinWspolne.RZiSKalk type, reached
                            // through the RZiS container; v2_0 switches to XMLSprFinJIN.RZiSKalk.
                            src = new List<XMLSprFinWspolne.RZiSKalk>();
                            ((List<XMLSprFinWspolne.RZiSKalk>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).RZiS.RZiSKalk);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSKalk>);
                            // v1_2 keeps the variant suffix here, whereas the v1_3 branch below
                            // names the report after the version.
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFinWspolne.RZiSKalk>();
                            ((List<XMLSprFinWspolne.RZiSKalk>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RZiS.RZiSKalk);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSKalk>);
                            // This name is built from the version rather than the variant.
                            // DefTypSprFin.WersjaSpr.v1_3 gives "JednostkaInnaRZiSKalk_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSKalk_" + _wersjaSpr.ToString();
                        }
                        else
                        {
                            src = new List<XMLSprFinJIN.RZiSKalk>();
                            ((List<XMLSprFinJIN.RZiSKalk>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).RZiS.RZiSKalk);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.RZiSKalk>);
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFinWspolne.RZiSPor>();
                            ((List<XMLSprFinWspolne.RZiSPor>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).RZiS.RZiSPor);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSPor>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSPor_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFinWspolne.RZiSPor>();
                            ((List<XMLSprFinWspolne.RZiSPor>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RZiS.RZiSPor);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSPor>);
                            f_PrintFrForm.ObjectToPrint = src;
                            // Version-based name, e.g. "JednostkaInnaRZiSPor_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSPor_" + _wersjaSpr.ToString();
                        }
                        else
                        {
                            // As with the calculation variant, v2_0 goes back to the variant-based
                            // report name.
                            src = new List<XMLSprFinJIN.RZiSPor>();
                            ((List<XMLSprFinJIN.RZiSPor>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).RZiS.RZiSPor);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.RZiSPor>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRZiSPor_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }

                    }
                    else if (SF.SelectedTab == tabRPPosr)
                    {
                        // Inna cash flow sits under the RPP container in every version, with
                        // PrzeplywyPosr holding the indirect layout selected by tabRPPosr.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFinWspolne.PrzeplywyPosr>();
                            ((List<XMLSprFinWspolne.PrzeplywyPosr>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).RPP.PrzeplywyPosr);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyPosr>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFinWspolne.PrzeplywyPosr>();
                            ((List<XMLSprFinWspolne.PrzeplywyPosr>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RPP.PrzeplywyPosr);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyPosr>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            src = new List<XMLSprFinJIN.PrzeplywyPosr>();
                            ((List<XMLSprFinJIN.PrzeplywyPosr>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).RPP.PrzeplywyPosr);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.PrzeplywyPosr>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRPBezp)
                    {
                        // The direct layout uses PrzeplywyBezp under the same container; only the
                        // tab and the report prefix differ from the indirect branch.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFinWspolne.PrzeplywyBezp>();
                            ((List<XMLSprFinWspolne.PrzeplywyBezp>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).RPP.PrzeplywyBezp);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyBezp>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFinWspolne.PrzeplywyBezp>();
                            ((List<XMLSprFinWspolne.PrzeplywyBezp>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).RPP.PrzeplywyBezp);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyBezp>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            src = new List<XMLSprFinJIN.PrzeplywyBezp>();
                            ((List<XMLSprFinJIN.PrzeplywyBezp>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).RPP.PrzeplywyBezp);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.PrzeplywyBezp>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    
                    else if (SF.SelectedTab == tabZWK)
                    {
                        // Equity changes hang directly off the entity as ZWK, and each version has
                        // its own ZestZmianWKapitaleJednostkaInna class.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>();
                            ((List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).ZWK);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            // The v1_3 equity class comes from XMLSprFin_1_3, unlike the
                            // profit-and-loss and cash-flow types, which v1_3 shares with v1_2
                            // through XMLSprFinWspolne.
                            src = new List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>();
                            ((List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).ZWK);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            src = new List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>();
                            ((List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).ZWK);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        // The tax information sits two levels deep, inside
                        // DodatkoweInformacjeIObjasnieniaJednostkaInna, and uses the shared
                        // XMLSprFinWspolne type for v1_2 and v1_3.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            src = new List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                            ((List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>)src).Add(((XMLSprFin.JednostkaInna)jednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            src = new List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                            ((List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>)src).Add(((XMLSprFin_1_3.JednostkaInna)jednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // In v2_0 the income-tax information comes from
                            // XMLStrukturyDanychSprFin and sits under DodInfIObjJIN.
                            src = new List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>();
                            ((List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>)src).Add(((XMLSprFinJIN.TJednostkaInna)jednostkaInna).DodInfIObjJIN.InformacjaDodatkowaDotyczacaPodatkuDochodowego);
                            f_PrintFrForm.ObjectType = typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFinJIN.TJednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                }
                else if (_TypSpr == TypSpraw.Mala)
                {
                    // Here srcObj is a typed local rather than an object variable, so each version
                    // branch declares its own list type.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    {
                        // A collection initializer does the same one-element wrapping as the Inna
                        // branch.
                        List<XMLSprFinMala.JednostkaMalaNaglowek> srcObj = new List<XMLSprFinMala.JednostkaMalaNaglowek> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinMala.JednostkaMalaNaglowek>);
                    }
                    else if (_wersjaSpr ==DefTypSprFin.WersjaSpr.v1_3)
                    {
                        // v1_3 uses JednostkaMalaNaglowek_1_3, the suffix form, matching the
                        // JednostkaMala_1_3 cast.
                        List<XMLSprFinMala.JednostkaMalaNaglowek_1_3> srcObj = new List<XMLSprFinMala.JednostkaMalaNaglowek_1_3> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>);
                    }
                    else
                    {
                        // v2_0 reads TJednostkaMalaNaglowek, so the header type keeps the T prefix
                        // as well, unlike the Inna v2_0 header.
                        List<XMLSprFinJM.TJednostkaMalaNaglowek> srcObj = new List<XMLSprFinJM.TJednostkaMalaNaglowek> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinJM.TJednostkaMalaNaglowek>);
                    }

                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // Mala v1_2 and v1_3 share one intro type from XMLSprFinMala, whose
                            // name matches the property it is read from.
                            List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> src = new List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> src = new List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> src = new List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        // Mala's balance property is BilansJednostkaMala in all three versions;
                        // its type is BilansJM, BilansJM_1_3 or XMLSprFinJM.BilansJM.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinMala.BilansJM> src = new List<XMLSprFinMala.BilansJM> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).BilansJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.BilansJM>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaBilans_v" + ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMala.BilansJM_1_3> src = new List<XMLSprFinMala.BilansJM_1_3> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).BilansJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.BilansJM_1_3>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaBilans_v" + ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else 
                        {
                            List<XMLSprFinJM.BilansJM> src = new List<XMLSprFinJM.BilansJM> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).BilansJednostkaMala };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJM.BilansJM>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaBilans_v" + ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        // The profit-and-loss container for Mala is RZiSJednostkaMala, and v1_3
                        // reuses the v1_2 RZiSKalk type from XMLSprFinMala.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinMala.RZiSKalk> src = new List<XMLSprFinMala.RZiSKalk> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).RZiSJednostkaMala.RZiSKalk };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.RZiSKalk>);
                            // Mala report names spell RZIS with a capital I, unlike the Inna
                            // names, so the Mala report files must use this spelling.
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISKalk_v" + ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMala.RZiSKalk> src = new List<XMLSprFinMala.RZiSKalk> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).RZiSJednostkaMala.RZiSKalk };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.RZiSKalk>);
                            // Version-based name, e.g. "JednostkaMalaRZISKalk_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISKalk_" + _wersjaSpr.ToString();
                        }
                        else
                        {
                            List<XMLSprFinJM.RZiSKalk> src = new List<XMLSprFinJM.RZiSKalk> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).RZiSJednostkaMala.RZiSKalk };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJM.RZiSKalk>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISKalk_v" + ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        // The comparative variant follows the calculation branch exactly, with
                        // RZiSPor read from the same container.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinMala.RZiSPor> src = new List<XMLSprFinMala.RZiSPor> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).RZiSJednostkaMala.RZiSPor };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.RZiSPor>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISPor_v" + ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMala.RZiSPor> src = new List<XMLSprFinMala.RZiSPor> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).RZiSJednostkaMala.RZiSPor };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMala.RZiSPor>);
                            // Version-based name, e.g. "JednostkaMalaRZISPor_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISPor_" + _wersjaSpr.ToString();
                        }
                        else
                        {
                            List<XMLSprFinJM.RZiSPor> src = new List<XMLSprFinJM.RZiSPor> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).RZiSJednostkaMala.RZiSPor };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJM.RZiSPor>);
                            f_PrintFrForm.ReportFileName = "JednostkaMalaRZISPor_v" + ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        // For Mala the older tax type comes from DefTypSprFin rather than
                        // XMLSprFinWspolne as for Inna; v2_0 of both uses
                        // XMLStrukturyDanychSprFin.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinMala.JednostkaMala)jednostkaMala).DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMalaPodDoch_v" + ((XMLSprFinMala.JednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMalaPodDoch_v" + ((XMLSprFinMala.JednostkaMala_1_3)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // In v2_0 Mala keeps the long container name
                            // DodatkoweInformacjeIObjasnieniaJednostkaMala, unlike Inna's
                            // DodInfIObjJIN.
                            List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinJM.TJednostkaMala)jednostkaMala).DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMalaPodDoch_v" + ((XMLSprFinJM.TJednostkaMala)jednostkaMala).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                }
                else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                {
                    // Micro headers follow the Mala pattern: the plain class, then the _1_3
                    // suffix, then the T-prefixed class for v2_0.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    {
                        List<XMLSprFinMikro.JednostkaMikroNaglowek> srcObj = new List<XMLSprFinMikro.JednostkaMikroNaglowek> { ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek>);
                    }
                    else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                    {
                        List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3> srcObj = new List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3> { ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>);
                    }
                    else
                    {
                        List<XMLSprFinJMik.TJednostkaMikroNaglowek> srcObj = new List<XMLSprFinJMik.TJednostkaMikroNaglowek> { ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinJMik.TJednostkaMikroNaglowek>);
                    }

                    // For micro entities the intro tab prints the general-information part.
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro> src = new List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro> { ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).InformacjeOgolneJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro> src = new List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro> { ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).InformacjeOgolneJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // The v2_0 general-information type comes from XMLSprFinJMik but keeps
                            // the older class name InformacjeOgolneJednostkaMikro.
                            List<XMLSprFinJMik.InformacjeOgolneJednostkaMikro> src = new List<XMLSprFinJMik.InformacjeOgolneJednostkaMikro> { ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).InformacjeOgolneJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJMik.InformacjeOgolneJednostkaMikro>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinMikro.BilansJM> src = new List<XMLSprFinMikro.BilansJM> { ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).BilansJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.BilansJM>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroBilans_v" + ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMikro.BilansJM_1_3> src = new List<XMLSprFinMikro.BilansJM_1_3> { ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).BilansJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.BilansJM_1_3>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroBilans_v" + ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // Micro v2_0 uses BilansJMik for its balance, while the two older
                            // micro versions use BilansJM and BilansJM_1_3.
                            List<XMLSprFinJMik.BilansJMik> src = new List<XMLSprFinJMik.BilansJMik> { ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).BilansJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJMik.BilansJMik>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroBilans_v" + ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // Micro entities have a single profit-and-loss section with no
                            // calculation or comparative split. It is printed from the RZISKalk
                            // tab.
                            List<XMLSprFinMikro.RZiSJM> src = new List<XMLSprFinMikro.RZiSJM> { ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).RZiSJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.RZiSJM>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroRZIS_v" + ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<XMLSprFinMikro.RZiSJM_1_3> src = new List<XMLSprFinMikro.RZiSJM_1_3> { ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).RZiSJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinMikro.RZiSJM_1_3>);
                            // Version-based name, e.g. "JednostkaMikroRZIS_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaMikroRZIS_" + _wersjaSpr.ToString();
                        }
                        else
                        {
                            // v2_0 profit and loss is RZiSJMik, and it goes back to the
                            // variant-based report name used by v1_2.
                            List<XMLSprFinJMik.RZiSJMik> src = new List<XMLSprFinJMik.RZiSJMik> { ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).RZiSJednostkaMikro };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinJMik.RZiSJMik>);
                            f_PrintFrForm.ReportFileName = "JednostkaMikroRZIS_v" + ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabPodatek)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // For micro entities the income-tax information lives under the
                            // supplementary balance information.
                            List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMikroPodDoch_v" + ((XMLSprFinMikro.JednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMikroPodDoch_v" + ((XMLSprFinMikro.JednostkaMikro_1_3)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            // v2_0 keeps the tax information under
                            // InformacjeUzupelniajaceDoBilansuJednostkaMikro, with its type taken
                            // from XMLStrukturyDanychSprFin.
                            List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> src = new List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego> { ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                            f_PrintFrForm.ObjectType = typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaMikroPodDoch_v" + ((XMLSprFinJMik.TJednostkaMikro)jednostkaMikro).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                }
                else if (_TypSpr == TypSpraw.Skonsolidowane)
                {
                    // Consolidated printing has only two version branches, matching the two
                    // classes of the creation step.
                    if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                    {
                        List<XMLSprFinSk.SkonsolidowanyNaglowek> srcObj = new List<XMLSprFinSk.SkonsolidowanyNaglowek> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek>);
                    }
                    else
                    {
                        // Any value other than v1_2 is cast to SkonsolidowanaJednostkaInna_1_3,
                        // the class created for every consolidated run that is not v1_2.
                        List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3> srcObj = new List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek };
                        f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                        f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>);
                    }

                    // The consolidated intro uses
                    // XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego in both versions, so only
                    // the cast differs between the branches.
                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego> src = new List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).WprowadzenieDoSprawozdaniaFinansowego };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>);
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaWprowadzenie_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego> src = new List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).WprowadzenieDoSprawozdaniaFinansowego };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>);
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaWprowadzenie_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabBilans)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // The consolidated balance is read from Bilans with the type
                            // SkonsolidowanyBilansJednostkaInna, or its _1_3 form for v1_3.
                            List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna> src = new List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Bilans };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>);
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaBilans_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3> src = new List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Bilans };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3>);
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaBilans_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISKalk)
                    {
                        // Profit and loss is reached through the RZiS container as for Inna, and
                        // both versions share XMLSprFinSk.RZiSKalk.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.RZiSKalk> src = new List<XMLSprFinSk.RZiSKalk> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).RZiS.RZiSKalk };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.RZiSKalk>);
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.RZiSKalk> src = new List<XMLSprFinSk.RZiSKalk> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).RZiS.RZiSKalk };
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.RZiSKalk>);
                            // Version-based name, e.g. "JednostkaSkonsolidowanaRZiSKalk_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_" + _wersjaSpr.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRZISPor)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.RZiSPor> src = new List<XMLSprFinSk.RZiSPor> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).RZiS.RZiSPor };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.RZiSPor>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.RZiSPor> src = new List<XMLSprFinSk.RZiSPor> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).RZiS.RZiSPor };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.RZiSPor>);
                            f_PrintFrForm.ObjectToPrint = src;
                            // Version-based name, e.g. "JednostkaSkonsolidowanaRZiSPor_v1_3".
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_" + _wersjaSpr.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRPPosr)
                    {
                        // Consolidated cash flow sits under RachPrzeplywow rather than RPP as for
                        // Inna, and both versions share the section types.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.PrzeplywyPosr> src = new List<XMLSprFinSk.PrzeplywyPosr> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).RachPrzeplywow.PrzeplywyPosr };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.PrzeplywyPosr> src = new List<XMLSprFinSk.PrzeplywyPosr> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).RachPrzeplywow.PrzeplywyPosr };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabRPBezp)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.PrzeplywyBezp> src = new List<XMLSprFinSk.PrzeplywyBezp> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).RachPrzeplywow.PrzeplywyBezp };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyBezp>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRPBezp_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.PrzeplywyBezp> src = new List<XMLSprFinSk.PrzeplywyBezp> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).RachPrzeplywow.PrzeplywyBezp };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyBezp>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaRPBezp_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }

                    else if (SF.SelectedTab == tabZWK)
                    {
                        // Consolidated equity changes are read from ZestZmianWKapitale, with a
                        // separate _1_3 class for v1_3.
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna> src = new List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).ZestZmianWKapitale };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaZestZmWKap_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3> src = new List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3> { ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).ZestZmianWKapitale };
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3>);
                            f_PrintFrForm.ObjectToPrint = src;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaZestZmWKap_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                    else if (SF.SelectedTab == tabPodDochSk)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // This tab hands over the whole additional-information object instead
                            // of a single extracted part.
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaPodDoch_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                        else
                        {
                            f_PrintFrForm.ObjectType = typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>);
                            f_PrintFrForm.ObjectToPrint = ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).DodatkoweInformacjeIObjasnieniaJednostkaInna;
                            f_PrintFrForm.ReportFileName = "JednostkaSkonsolidowanaPodDoch_v" + ((XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3)skonsolidowanaJednostkaInna).Naglowek.WariantSprawozdania.ToString();
                        }
                    }
                }
                else if (_TypSpr == TypSpraw.Emitent)
                {
                    // For the issuer only the intro tab maps to a section report. Printing from
                    // any other tab sets just the header.
                    List<XMLSprFinEmitent.JednostkaEmitentNaglowek> srcObj = new List<XMLSprFinEmitent.JednostkaEmitentNaglowek> { jednostkaEmitent.Naglowek };
                    // jednostkaEmitent is read without a cast, because a single class serves every
                    // version of the issuer statement.
                    f_PrintFrForm.ObjectHeaderToPrint = srcObj;
                    f_PrintFrForm.ObjectHeaderType = typeof(List<XMLSprFinEmitent.JednostkaEmitentNaglowek>);

                    if (SF.SelectedTab == tabWprowadzenie)
                    {
                        List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent> src = new List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent> { jednostkaEmitent.WprowadzenieDoSprawozdaniaFinansowego };
                        f_PrintFrForm.ObjectToPrint = src;
                        f_PrintFrForm.ObjectType = typeof(List<XMLSprFinEmitent.WprowadzenieDoSprawozdaniaFinansowegoEmitent>);
                        // Worked case: a WariantSprawozdania that prints as 1 gives
                        // JednostkaEmitentWprowadzenie_v1.
                        f_PrintFrForm.ReportFileName = "JednostkaEmitentWprowadzenie_v" + jednostkaEmitent.Naglowek.WariantSprawozdania.ToString();
                    }

                }

                // The print form opens as an MDI child of the same parent as this form.
                f_PrintFrForm.MdiParent = this.MdiParent;
                // Show opens the print form modeless, so SaveXML returns at once while the preview
                // stays open.
                f_PrintFrForm.Show();
                // The finally block ran earlier and left btnSave alone, so the print path
                // re-enables it here before returning.
                btnSave.Enabled = true;
                // Printing ends here, so nothing is written to disk in print mode.
                return;
            }

            // Zapis do pliku
            string filename = string.Empty;
            // With xNIP ticked, only a folder is chosen and the statement always gets the fixed
            // name eSPR_sprawozdanie.xml. An earlier file of that name in the folder is
            // overwritten without asking.
            if (xNIP.Checked)
            {
                // The dialog is created only in folder mode, and its description asks for the
                // location of the statement files.
                FolderBrowserDialog _folderDialog = new FolderBrowserDialog();
                _folderDialog.Description = "Wskaż lokalizację dla plików sprawozdania";
                // The user can create the target folder from inside the dialog.
                _folderDialog.ShowNewFolderButton = true;
                // Any result other than OK, Cancel included, ends the run below with the statement
                // built but nothing written.
                if (_folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // For example, a selected folder "D:\spr" gives
                    // "D:\spr\eSPR_sprawozdanie.xml".
                    filename = Path.Combine(_folderDialog.SelectedPath, "eSPR_sprawozdanie.xml");
                }
                else
                {
                    btnSave.Enabled = true;
                    return;
                }
            }
            else
            {
                // In file mode the user picks the full path. The metadata step below is then
                // skipped, because it requires xNIP.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // The suggested name comes from the enum member name, e.g. TypSpraw.Inna gives
                // "SprFinInna.xml".
                saveFileDialog1.FileName = "SprFin" + _TypSpr.ToString() + ".xml";
                saveFileDialog1.Title = "Zapisz Sprawozdanie finansowe jako..";
                // FileDialog strips the leading dot from DefaultExt, so with the default
                // AddExtension a typed name "spr" becomes "spr.xml".
                saveFileDialog1.DefaultExt = ".xml";
                // The filter has a single entry, so the dialog lists only .xml files.
                saveFileDialog1.Filter = "Pliki XML|*.xml";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    btnSave.Enabled = true;
                    return;
                }
                // FileName holds the full confirmed path. With the default OverwritePrompt, the
                // dialog has already asked before an existing file is replaced.
                filename = saveFileDialog1.FileName;
            }

            // This catch covers serialisation, the validator launch and the metadata. If
            // serialisation fails, the file already created, possibly partly written, stays on
            // disk.
            try
            {
                // StreamWriter(string) creates or truncates the file, so an existing file at this
                // path is overwritten.
                using (StreamWriter writer = new StreamWriter(filename))
                {
                    // Only the prefixes are chosen here. An empty prefix makes that namespace the
                    // default, so elements in it are written without a prefix.
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    // The namespace set starts empty and each branch adds its own entries, so no
                    // prefix from one type reaches another type's document.
                    if (_TypSpr == TypSpraw.Inna)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // The prefix names affect only how the XML looks. The URIs decide
                            // which schema the file targets. From v1_2 to v1_3 only the entity
                            // namespaces change; the shared definition namespaces stay the same.
                            namespaces.Add("ns1", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych");
                            namespaces.Add("ns2", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury");
                            namespaces.Add("ns3", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns5", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            // The serializer is typed to the concrete class for this version, so
                            // the object passed in must be exactly that class.
                            lanroVio.XmlSerializer<XMLSprFin.JednostkaInna> serializer = new lanroVio.XmlSerializer<XMLSprFin.JednostkaInna>();
                            serializer.Serialize(writer, jednostkaInna, namespaces);
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            // Same layout as v1_2. Only the entity namespaces differ.
                            namespaces.Add("ns1", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych");
                            namespaces.Add("ns2", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury");
                            namespaces.Add("ns3", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns5", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            // The serializer's type argument switches to
                            // XMLSprFin_1_3.JednostkaInna, the class the creation step made for
                            // v1_3.
                            lanroVio.XmlSerializer<XMLSprFin_1_3.JednostkaInna> serializer = new lanroVio.XmlSerializer<XMLSprFin_1_3.JednostkaInna>();
                            serializer.Serialize(writer, jednostkaInna, namespaces);
                        }
                        else
                        {
                            // v2_0 files use a document envelope: the entity goes under
                            // TrescDokumentu, and DaneDokumentu and OpisDokumentu are created
                            // empty. Older versions serialise the entity itself as the root
                            // element.
                            XMLSprFinJIN.XMLSprFinJIN doc = new XMLSprFinJIN.XMLSprFinJIN();
                            XMLSprFinJIN.TTrescDokumentu tresc = new XMLSprFinJIN.TTrescDokumentu();
                            // The cast checks that jednostkaInna holds the v2_0 class before it
                            // goes into the envelope. Any other class throws InvalidCastException,
                            // which the catch below reports.
                            tresc.JednostkaInna = (XMLSprFinJIN.TJednostkaInna)jednostkaInna;
                            doc.DaneDokumentu = new XMLSprFinJIN.TDaneDokumentu();
                            doc.OpisDokumentu = new XMLSprFinJIN.TOpisDokumentu();
                            doc.TrescDokumentu = tresc;
                            // "ns" carries the form-template namespace. "str" and "jed" carry the
                            // structure namespaces of the v2_0 schema set.
                            namespaces.Add("ns", "http://crd.gov.pl/wzor/2025/08/07/13817/");
                            // The numbered prefixes here point at the common structure, meta,
                            // institution, address and person schemas, not at the entity schemas
                            // the older layouts use.
                            namespaces.Add("ns1", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
                            namespaces.Add("ns2", "http://crd.gov.pl/xml/schematy/meta/2009/11/16/");
                            namespaces.Add("ns3", "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/");
                            namespaces.Add("ns4", "http://crd.gov.pl/xml/schematy/adres/2009/11/09/");
                            namespaces.Add("ns5", "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/");
                            namespaces.Add("str", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/");
                            namespaces.Add("jed", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaInnaStruktury/");
                            // The serializer is typed to the envelope class, so the root element
                            // is the document and not the entity.
                            lanroVio.XmlSerializer<XMLSprFinJIN.XMLSprFinJIN> serializer = new lanroVio.XmlSerializer<XMLSprFinJIN.XMLSprFinJIN>();
                            serializer.Serialize(writer, doc, namespaces);
                        }
                        
                    }
                    else if (_TypSpr == TypSpraw.Mala)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // The entity namespace is the default here, unlike the prefixed layout
                            // used for Inna.
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych");
                            // ns5 names the Mala structures namespace here, whereas in the v2_0
                            // envelope the same prefix names the person schema; prefixes are local
                            // to each document.
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            
                            lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala> serializer = new lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala>();
                            serializer.Serialize(writer, jednostkaMala, namespaces);
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            // v1_3 changes the entity and structures namespaces and keeps ns6 and
                            // ns9 as in v1_2.
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych");
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala_1_3> serializer = new lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala_1_3>();
                            serializer.Serialize(writer, jednostkaMala, namespaces);
                        }
                        else
                        {
                            // Mala v2_0 follows the Inna envelope pattern with XMLSprFinJM
                            // classes, and the entity goes into tresc.JednostkaMala.
                            XMLSprFinJM.XMLSprFinJM doc = new XMLSprFinJM.XMLSprFinJM();
                            XMLSprFinJM.TTrescDokumentu tresc = new XMLSprFinJM.TTrescDokumentu();
                            tresc.JednostkaMala = (XMLSprFinJM.TJednostkaMala)jednostkaMala;
                            doc.DaneDokumentu = new XMLSprFinJM.TDaneDokumentu();
                            doc.OpisDokumentu = new XMLSprFinJM.TOpisDokumentu();
                            doc.TrescDokumentu = tresc;
                            // The form-template namespace for Mala differs from the Inna one, and
                            // the jma prefix takes the place of jed for the entity structures.
                            namespaces.Add("ns", "http://crd.gov.pl/wzor/2025/08/07/13818/");
                            namespaces.Add("ns1", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
                            namespaces.Add("ns2", "http://crd.gov.pl/xml/schematy/meta/2009/11/16/");
                            namespaces.Add("ns3", "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/");
                            namespaces.Add("ns4", "http://crd.gov.pl/xml/schematy/adres/2009/11/09/");
                            namespaces.Add("ns5", "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/");
                            namespaces.Add("str", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/");
                            namespaces.Add("jma", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMalaStruktury/");
                            lanroVio.XmlSerializer<XMLSprFinJM.XMLSprFinJM> serializer = new lanroVio.XmlSerializer<XMLSprFinJM.XMLSprFinJM>();
                            serializer.Serialize(writer, doc, namespaces);
                        }
                    }
                    else if (_TypSpr == TypSpraw.MikroPoz || _TypSpr == TypSpraw.MikroArt3)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych");
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro> serializer = new lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro>();
                            serializer.Serialize(writer, jednostkaMikro, namespaces);
                        }
                        else if(_wersjaSpr == DefTypSprFin.WersjaSpr.v1_3)
                        {
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych");
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro_1_3> serializer = new lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro_1_3>();
                            serializer.Serialize(writer, jednostkaMikro, namespaces);
                        }
                        else
                        {
                            // Micro v2_0 builds the same envelope with XMLSprFinJMik classes and
                            // puts the entity into tresc.JednostkaMikro.
                            XMLSprFinJMik.XMLSprFinJMik doc = new XMLSprFinJMik.XMLSprFinJMik();
                            XMLSprFinJMik.TTrescDokumentu tresc = new XMLSprFinJMik.TTrescDokumentu();
                            tresc.JednostkaMikro = (XMLSprFinJMik.TJednostkaMikro)jednostkaMikro;
                            doc.DaneDokumentu = new XMLSprFinJMik.TDaneDokumentu();
                            doc.OpisDokumentu = new XMLSprFinJMik.TOpisDokumentu();
                            doc.TrescDokumentu = tresc;
                            // The form-template namespace string here is identical to the Mala
                            // v2_0 one, and jmi names the micro structures.
                            namespaces.Add("ns", "http://crd.gov.pl/wzor/2025/08/07/13818/");
                            namespaces.Add("ns1", "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/");
                            namespaces.Add("ns2", "http://crd.gov.pl/xml/schematy/meta/2009/11/16/");
                            namespaces.Add("ns3", "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/");
                            namespaces.Add("ns4", "http://crd.gov.pl/xml/schematy/adres/2009/11/09/");
                            namespaces.Add("ns5", "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/");
                            namespaces.Add("str", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/StrukturyDanychSprFin/");
                            namespaces.Add("jmi", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/JednostkaMikroStruktury/");
                            lanroVio.XmlSerializer<XMLSprFinJMik.XMLSprFinJMik> serializer = new lanroVio.XmlSerializer<XMLSprFinJMik.XMLSprFinJMik>();
                            serializer.Serialize(writer, doc, namespaces);
                        }

                    }
                    else if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                        {
                            // Consolidated statements use the default-namespace layout, like Mala
                            // and Mikro.
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych");
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna> serializer = new lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna>();
                            serializer.Serialize(writer, skonsolidowanaJednostkaInna, namespaces);
                        }
                        else
                        {
                            // The v1_3 consolidated namespaces use a different schema path segment
                            // from the v1_3 ones for Inna, Mala and micro, so they cannot be
                            // copied across.
                            namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaWZlotych");
                            namespaces.Add("ns5", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/27/SkonsolidowanaJednostkaInnaStruktury");
                            namespaces.Add("ns6", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                            namespaces.Add("ns9", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                            lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3> serializer = new lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3>();
                            serializer.Serialize(writer, skonsolidowanaJednostkaInna, namespaces);
                        }
                    }
                    else if (_TypSpr == TypSpraw.Emitent)
                    {
                        // The issuer namespaces are fixed and do not depend on _wersjaSpr.
                        namespaces.Add("", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent");
                        // The issuer uses the named prefixes dtsf and etd rather than numbered
                        // ones. A reader matches elements on the URIs, so only those matter.
                        namespaces.Add("dtsf", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/");
                        namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                        // One typed serializer serves the issuer whatever _wersjaSpr holds,
                        // matching its single class.
                        lanroVio.XmlSerializer<XMLSprFinEmitent.JednostkaEmitent> serializer = new lanroVio.XmlSerializer<XMLSprFinEmitent.JednostkaEmitent>();
                        serializer.Serialize(writer, jednostkaEmitent, namespaces);
                    }
                    // Pushes the buffered text to disk before the validator is offered on the same
                    // path. The stream itself closes only at the end of the using block.
                    writer.Flush();
                    // The message shows the full saved path, and the two NewLine pairs before the
                    // question leave a blank line. Only Yes opens the validator.
                    if (MessageBox.Show("Zapisano do pliku:" + Environment.NewLine + filename + Environment.NewLine + Environment.NewLine
                          + "Czy chcesz uruchomić walidację?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Only one validator form is kept open; an existing one is closed first.
                        // It receives the saved path and the XSD folder.
                        CommonInfo.FindFormOpen<F_WalidatorXML>()?.Close();
                        // The object initializer sets MdiParent before Show, so the validator
                        // opens inside the same MDI parent. The XSD folder comes from
                        // CommonInfo.GetFilesPath.
                        new F_WalidatorXML(filename, CommonInfo.GetFilesPath("XSD")) { MdiParent = this.MdiParent }.Show();
                    }
                }

                // zapis metryki
                if (xNIP.Checked && _TypSpr == TypSpraw.Inna && _wersjaSpr != DefTypSprFin.WersjaSpr.v2_0)
                {
                    // Metadata is offered only for Inna statements saved in folder mode, because
                    // only there do the statement and metadata share a folder with fixed names.
                    // It describes the 1.2 and 1.3 schemas only: a 2.0 document gets none.
                    if (MessageBox.Show("Zapisać metrykę na potrzeby programu MF", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // All metadata parts are created up front; the file list and the digest
                        // are filled only inside the Inna branch.
                        SprFinMetrics.Metryka _metryka = new SprFinMetrics.Metryka();
                        SprFinMetrics.Firma _firma = new SprFinMetrics.Firma();
                        SprFinMetrics.AdresPolski _adres = new SprFinMetrics.AdresPolski();
                        List<SprFinMetrics.MetrykaPlikuXMLType> _listaMetryk = new List<SprFinMetrics.MetrykaPlikuXMLType>();
                        SprFinMetrics.MetrykaPlikuXMLType _metrykaPliku = new SprFinMetrics.MetrykaPlikuXMLType();
                        SprFinMetrics.ListaPlikowBase _listaPlikow = new SprFinMetrics.ListaPlikowBase();
                        SprFinMetrics.SkrotPlikuType _skrotPliku = new SprFinMetrics.SkrotPlikuType();
                        // The outer condition already requires Inna, so this test holds whenever
                        // the metadata is built. The version test inside then picks between the
                        // two older classes.
                        if (_TypSpr == TypSpraw.Inna)
                        {
                            // The metadata copies name, address, NIP (P_1D), period and dates from
                            // the statement object just serialised. Both files therefore describe
                            // the same data.
                            if (_wersjaSpr == DefTypSprFin.WersjaSpr.v1_2)
                            {
                                // P_1A supplies the company name and P_1B.Adres each address
                                // field, copied one field at a time into
                                // SprFinMetrics.AdresPolski.
                                _firma.NazwaFirmy = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy;
                                _metryka.NazwaPodmiotu = _firma;
                                _adres.Gmina = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Gmina;
                                _adres.Poczta = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Poczta;
                                _adres.Powiat = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Powiat;
                                _adres.Wojewodztwo = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Wojewodztwo;
                                _adres.KodPocztowy = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodPocztowy;
                                _adres.Miejscowosc = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc;
                                _adres.Ulica = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Ulica;
                                _adres.NrDomu = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrDomu;
                                _adres.NrLokalu = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrLokalu;
                                _adres.KodKraju = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodKraju;
                                _metryka.Adres = _adres;
                                // The period bounds come from the header of the serialised object,
                                // so the metadata dates match the document's own OkresOd and
                                // OkresDo.
                                _metryka.DataOd = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.OkresOd;
                                _metryka.DataDo = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.OkresDo;
                                // P_1D is copied unchanged into NumerIdentyfikacyjnyNIP.
                                _metryka.NumerIdentyfikacyjnyNIP = ((XMLSprFin.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
                                // This is the local machine time at the moment the metadata is
                                // built.
                                _metryka.DataWyslania = DateTime.Now;
                                // DataSporzadzenia comes from the statement header, whereas
                                // DataWyslania just above comes from the clock.
                                _metryka.DataSporzadzenia = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.DataSporzadzenia;
                                // The report code and its kodSystemowy and wersjaSchemy attributes
                                // are copied from the header, so the metadata names the same form
                                // as the document.
                                _metrykaPliku.KodSprawozdania = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.Value;
                                _metrykaPliku.KodSystemowy = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.kodSystemowy;
                                // Only the bare file name is stored. The metadata file is written
                                // into the same folder as the statement.
                                _metrykaPliku.NazwaPliku = Path.GetFileName(filename);
                                // The schema file name and namespace must agree with the ones used
                                // when this version was serialised above.
                                _metrykaPliku.NazwaSchemy = "JednostkaInnaWZlotych(1)_v1-2.xsd";
                                _metrykaPliku.PrzestrzenNazw = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych";
                                // WersjaSchemy and WariantSprawozdania also come from the header,
                                // so any change there shows up in both files.
                                _metrykaPliku.WersjaSchemy = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.wersjaSchemy;
                                _metrykaPliku.WariantSprawozdania = ((XMLSprFin.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania;
                            }
                            else
                            {
                                // Reaching this branch means v1_3, because the outer condition
                                // excludes v2_0 and v1_2 took the branch above.
                                _firma.NazwaFirmy = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1A.NazwaFirmy;
                                _metryka.NazwaPodmiotu = _firma;
                                _adres.Gmina = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Gmina;
                                _adres.Poczta = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Poczta;
                                _adres.Powiat = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Powiat;
                                _adres.Wojewodztwo = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Wojewodztwo;
                                _adres.KodPocztowy = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodPocztowy;
                                _adres.Miejscowosc = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Miejscowosc;
                                _adres.Ulica = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.Ulica;
                                _adres.NrDomu = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrDomu;
                                _adres.NrLokalu = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.NrLokalu;
                                _adres.KodKraju = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1B.Adres.KodKraju;
                                _metryka.Adres = _adres;
                                _metryka.DataOd = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.OkresOd;
                                _metryka.DataDo = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.OkresDo;
                                _metryka.NumerIdentyfikacyjnyNIP = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).WprowadzenieDoSprawozdaniaFinansowego.P_1.P_1D;
                                _metryka.DataWyslania = DateTime.Now;
                                _metryka.DataSporzadzenia = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.DataSporzadzenia;
                                _metrykaPliku.KodSprawozdania = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.Value;
                                _metrykaPliku.KodSystemowy = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.kodSystemowy;
                                _metrykaPliku.NazwaPliku = Path.GetFileName(filename);
                                // The v1_3 schema file name and namespace pair with the namespaces
                                // written by the v1_3 serialiser branch.
                                _metrykaPliku.NazwaSchemy = "JednostkaInnaWZlotych(1)_v1-3.xsd";
                                _metrykaPliku.PrzestrzenNazw = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych";
                                _metrykaPliku.WersjaSchemy = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.KodSprawozdania.wersjaSchemy;
                                _metrykaPliku.WariantSprawozdania = ((XMLSprFin_1_3.JednostkaInna)jednostkaInna).Naglowek.WariantSprawozdania;
                            }
                            // TypDokumentu is one fixed literal for both versions.
                            _metrykaPliku.TypDokumentu = "SprawozdanieFinansowe";
                            // The length is read after the writer's using block has closed the
                            // file, so it covers the complete document. Convert.ToInt32 throws
                            // OverflowException for a file over Int32.MaxValue bytes, and the
                            // catch below reports it.
                            _skrotPliku.RozmiarPliku = Convert.ToInt32(new System.IO.FileInfo(filename).Length);

                            // Example: a saved file of 2048 bytes gives RozmiarPliku 2048.
                            // File.OpenRead opens it read-only, and the one stream serves both
                            // hash passes.
                            using (var fileStream = File.OpenRead(filename))
                            {
                                byte[] _bytes;
                                using (MD5 md5 = MD5.Create())
                                {
                                    // ComputeHash reads from the stream's current position, which
                                    // is 0 just after OpenRead, so this pass covers the whole
                                    // file.
                                    _bytes = md5.ComputeHash(fileStream);
                                    // An MD5 digest is 16 bytes, which Base64 encodes as 24
                                    // characters. The SHA-256 digest of 32 bytes becomes 44
                                    // characters.
                                    _skrotPliku.HashMD5 = Convert.ToBase64String(_bytes);
                                }
                                // ComputeHash reads the stream to its end. Without rewinding, the
                                // SHA-256 pass would hash an empty remainder instead of the file.
                                fileStream.Position = 0;
                                using (SHA256 sha256 = new SHA256Managed())
                                {
                                    // Because the stream was rewound above, SHA256Managed hashes
                                    // the same bytes as the MD5 pass.
                                    _bytes = sha256.ComputeHash(fileStream);
                                    _skrotPliku.HashSHA = Convert.ToBase64String(_bytes);
                                }
                            }
                            _metrykaPliku.SkrotPliku = _skrotPliku;
                            // Both digest fields reference the same object, so they always carry
                            // identical size and hash values.
                            _metrykaPliku.SkrotPodpisanegoPliku = _skrotPliku;
                            // The list gets exactly one entry, the one describing the statement
                            // file.
                            _listaMetryk.Add(_metrykaPliku);
                            _listaPlikow.MetrykaPliku = _listaMetryk;
                            _metryka.ListaPlikow = _listaPlikow;
                        }
                        // The fixed name eSPR_metrics.xml sits next to the statement, and an
                        // existing file of that name is overwritten.
                        using (StreamWriter writer = new StreamWriter(Path.Combine(Path.GetDirectoryName(filename), "eSPR_metrics.xml")))
                        {
                            // A fresh namespace set is used, so none of the statement's prefixes
                            // appear in the metadata document.
                            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                            // The metadata uses its own namespace pair with the metaTypes and meta
                            // prefixes.
                            namespaces.Add("metaTypes", "http://types.meta.gtw.espr.apps.akmf.pl/2018/07/31/0001");
                            namespaces.Add("meta", "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001");
                            // The Metryka object becomes the root, carrying the name, the address,
                            // the dates and the single-entry file list built above.
                            lanroVio.XmlSerializer<SprFinMetrics.Metryka> serializer = new lanroVio.XmlSerializer<SprFinMetrics.Metryka>();
                            serializer.Serialize(writer, _metryka, namespaces);
                            // The writer is disposed when the block ends, which closes
                            // eSPR_metrics.xml before the save button is re-enabled.
                            writer.Flush();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // XmlSerializer reports the useful detail in InnerException, so one inner level is
                // shown alongside the outer message.
                MessageBox.Show("Błąd: " + ex.Message + (ex.InnerException!=null ? Environment.NewLine + "Szczegóły: " + ex.InnerException.Message:String.Empty), "Błąd");
            }
            // This line is reached after a successful save and after the catch. The earlier
            // returns re-enable the button themselves.
            btnSave.Enabled = true;
        }

    }
}
