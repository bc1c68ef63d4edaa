/*
 * Loads one row of fksJednKalk into dtJ through the adapter daJ and binds it to bsJ, keeping an
 * edit open on the current row view drvJ. It then lays the form out for the report type read from
 * the row's Sprawozdania column, adding or removing tab pages in SF and moving group boxes from
 * panW into the flow panel flpPanW in a fixed order. SaveSJ depends on OpenSJ having set drvJ,
 * bsJ, daJ and dtJ: it stamps user and date on the row, ends the edit and writes the row back with
 * the UPDATE command built in OpenSJ. SaveSW follows the same stamp, commit and update pattern for
 * the W row. SQL errors on save go to a shared message handler, while any load error is shown in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Writes the login name and today's date into the row opened by OpenSJ, then commits and
        /// saves it. drvJ must already point at a row, so OpenSJ has to have loaded at least one
        /// row. Only SqlException is caught here; other exceptions reach the caller.
        /// </summary>
        private void SaveSJ()
        {
            try
            {
                drvJ["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Date drops the time part, so Aktualizacja holds midnight of the current day.
                drvJ["Aktualizacja"] = System.DateTime.Now.Date;
                // EndEdit closes the BeginEdit from OpenSJ and pushes the proposed values into the
                // DataRow. It must run before Update, because pending edits are not yet part of
                // the row that Update sends.
                bsJ.EndEdit();
                // Runs daJ.UpdateCommand, the parameterized UPDATE from OpenSJ, for each modified
                // row of dtJ.
                daJ.Update(dtJ);
            }
            catch (SqlException eSQL)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(eSQL);
            }
        }

        /// <summary>
        /// Reloads the row for _JK and rebuilds the form layout. It takes one path per report type,
        /// each ending with return, plus a final branch for an empty result.
        /// </summary>
        private void OpenSJ()
        {
            // A new table on each call keeps rows from a previous _JK out of dtJ. Cont becomes
            // true only once Fill has succeeded.
            dtJ = new DataTable();
            bool Cont = false;
            try
            {
                // _JK is formatted straight into the query text, so the select returns the rows
                // whose JK equals its value.
                SqlCommand s = new SqlCommand($"select * from fksJednKalk WHERE JK={_JK}", lanroVio.CommonInfo.Conn);
                daJ = new Microsoft.Data.SqlClient.SqlDataAdapter(s);
                // AddWithKey makes Fill also load the table's primary key into dtJ.
                daJ.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only the columns named in SET are written back; JK serves just to find the row
                // in WHERE. Each @name below is tied to the DataRow column of the same name, so a
                // column added here needs a matching parameter block with the same name.
                SqlCommand c = new SqlCommand(@"UPDATE fksJednKalk
                    SET NazwaFirmy=@NazwaFirmy,IDWojewodztwa_S=@IDWojewodztwa_S, Powiat_S=@Powiat_S, Gmina_S=@Gmina_S, Miasto_S=@Miasto_S,
                        IDKraju=@IDKraju,IDWojewodztwa=@IDWojewodztwa,Powiat=@Powiat, GminaDzielnica=@GminaDzielnica,
                        Ulica=@Ulica, NrDomu=@NrDomu,NrLokalu=@NrLokalu,Miasto=@Miasto,KodPocztowy=@KodPocztowy,Poczta=@Poczta,
                        NIP=@NIP,KRS=@KRS, PKD=@PKD, PrzedmiotDzi=@PrzedmiotDzi,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE JK=@JK", daJ.SelectCommand.Connection);
                // Each block sets p to a column name, adds the parameter @p and binds it to column
                // p in its Current version, so Update sends the edited values. JK is SmallInt,
                // Aktualizacja is DateTime and all the others are NVarChar.
                string p = "JK"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.SmallInt));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "NazwaFirmy"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "IDWojewodztwa_S"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Powiat_S"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Gmina_S"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Miasto_S"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "IDKraju"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "IDWojewodztwa"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Powiat"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "GminaDzielnica"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Ulica"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "NrDomu"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "NrLokalu"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Miasto"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "KodPocztowy"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Poczta"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "NIP"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "KRS"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "PKD"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "PrzedmiotDzi"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                // Declared DateTime to carry the date that SaveSJ stamps into Aktualizacja.
                p = "Aktualizacja"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.DateTime));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik"; c.Parameters.Add(new SqlParameter("@" + p, System.Data.SqlDbType.NVarChar));
                c.Parameters["@" + p].SourceVersion = System.Data.DataRowVersion.Current; c.Parameters["@" + p].SourceColumn = p;

                // The UPDATE command is attached before Fill, so the adapter is ready for SaveSJ
                // whenever the load succeeds.
                daJ.UpdateCommand = c;
                daJ.Fill(dtJ);
                Cont = true;
            }
            catch (Exception eEx)
            {
                // After a load error, Cont stays false, so binding and layout are skipped. The
                // panel reset below still runs, which leaves flpPanW empty.
                System.Windows.Forms.MessageBox.Show(eEx.Message);
            }

            // Returns every control in flpPanW to panW. Setting Parent takes the control out of
            // flpPanW.Controls and shifts the later indices, so the loop walks backwards to avoid
            // skipping controls. The empty flow panel is then refilled by the branches below, and
            // the order of their Parent assignments sets the display order.
            for (int i = flpPanW.Controls.Count - 1; i >= 0; i--)
            {
                flpPanW.Controls[i].Parent = panW;
            }

            if (Cont)
            {
                // Current is null when dtJ has no rows, so BeginEdit is called only through the
                // null-conditional. The edit stays open until SaveSJ calls EndEdit.
                // ResetCurrentItem makes the bound controls reread the current row.
                bsJ.DataSource = dtJ;
                drvJ = (DataRowView)bsJ.Current;
                drvJ?.BeginEdit();
                bsJ.ResetCurrentItem();
                // Inna is the default used when the Sprawozdania column is DBNull.
                TypSpraw newTypSpr = TypSpraw.Inna;
                if (dtJ.Rows.Count > 0)
                {
                    if (dtJ.Rows[0]["Sprawozdania"] != DBNull.Value)
                    {
                        // The column value is unboxed as byte and then converted to the enum, so
                        // the stored value must be a byte for this cast to work.
                        newTypSpr = (TypSpraw)(byte)dtJ.Rows[0]["Sprawozdania"];
                    }
                    // Zmiana marks a change into or out of Skonsolidowane or Emitent, the two
                    // types that need different tab sets. For example, Mala to Skonsolidowane or
                    // Emitent to Inna sets it, while Mala to MikroPoz leaves it false.
                    bool Zmiana = false;
                    if (_TypSpr != newTypSpr)
                    {
                        if (newTypSpr == TypSpraw.Skonsolidowane || (newTypSpr != TypSpraw.Skonsolidowane && _TypSpr == TypSpraw.Skonsolidowane))
                        { Zmiana = true; }
                        if (newTypSpr == TypSpraw.Emitent || (newTypSpr != TypSpraw.Emitent && _TypSpr == TypSpraw.Emitent))
                        { Zmiana = true; }
                        // The label is updated only when the type changes. A value not listed in
                        // the switch leaves its text as it was.
                        _TypSpr = newTypSpr;
                        switch (_TypSpr)
                        {
                            case TypSpraw.Inna:
                                lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
                                break;

                            case TypSpraw.Mala:
                                lTypSpr.Text = "Dla jednostek małych";
                                break;

                            case TypSpraw.MikroArt3:
                                lTypSpr.Text = "Dla jednostek mikro (art.3_ust.1a pkt 2)";
                                break;

                            case TypSpraw.MikroPoz:
                                lTypSpr.Text = "Dla jednostek mikro - pozostałe";
                                break;

                            case TypSpraw.Skonsolidowane:
                                lTypSpr.Text = "Skonsolidowane";
                                break;

                            case TypSpraw.Budzet:
                                lTypSpr.Text = "Dla jednostek budżetowych";
                                break;

                            case TypSpraw.Emitent:
                                lTypSpr.Text = "Dla emitentów";
                                break;
                        }
                    }
                    // Emitent hides the six statement checkboxes and relabels the attachments
                    // section.
                    if (_TypSpr == TypSpraw.Emitent)
                    {
                        lblInfDod.Text = "Załączniki w formie raportu wygenerowane z ESPI (max 20 załączonych plików):";
                        chbBilans.Visible = false;
                        chbRZISKalk.Visible = false;
                        chbRZISPor.Visible = false;
                        chbRPBezp.Visible = false;
                        chbRPPos.Visible = false;
                        chbZWK.Visible = false;
                    }
                    else
                    {
                        lblInfDod.Text = "Informacje dodatkowe i objaśnienia (załączone pliki):";
                        // Hidden checkboxes show that the previous layout was Emitent, whose
                        // branch removed these six tabs, so they are added back only on a type
                        // change. The check has to come before the checkboxes are made visible
                        // again.
                        if (Zmiana && chbBilans.Visible == false)
                        {
                            SF.TabPages.Add(tabBilans);
                            SF.TabPages.Add(tabRZISPor);
                            SF.TabPages.Add(tabRZISKalk);
                            SF.TabPages.Add(tabRPBezp);
                            SF.TabPages.Add(tabRPPosr);
                            SF.TabPages.Add(tabZWK);
                        }
                        chbBilans.Visible = true;
                        chbRZISKalk.Visible = true;
                        chbRZISPor.Visible = true;
                        chbRPBezp.Visible = true;
                        chbRPPos.Visible = true;
                        chbZWK.Visible = true;
                    }
                    // Consolidated layout: the Contains guards add each statement tab only if it
                    // is missing.
                    if (_TypSpr == TypSpraw.Skonsolidowane)
                    {
                        if (SF.TabPages.Contains(tabRZISPor) == false) { SF.TabPages.Add(tabRZISPor); }
                        if (SF.TabPages.Contains(tabRPPosr) == false) { SF.TabPages.Add(tabRPPosr); }
                        if (SF.TabPages.Contains(tabRPBezp) == false) { SF.TabPages.Add(tabRPBezp); }
                        if (SF.TabPages.Contains(tabZWK) == false) { SF.TabPages.Add(tabZWK); }
                        // On a change, tabPozUszczeg is removed and added again after tabJednSkons
                        // and tabPodDochSk, so it ends up last among them. tabPodatek is dropped.
                        if (Zmiana)
                        {
                            SF.TabPages.Remove(tabPozUszczeg);
                            SF.TabPages.Remove(tabPodatek);
                            SF.TabPages.Add(tabJednSkons);
                            SF.TabPages.Add(tabPodDochSk);
                            SF.TabPages.Add(tabPozUszczeg);
                        }
                        // The order of these assignments is the order in which the groups appear
                        // in flpPanW. dgcJKNazwa is shown only for this type.
                        gbOkres.Parent = flpPanW;
                        grInfKr.Parent = flpPanW;
                        grDaneL.Parent = flpPanW;
                        gbKontDzial.Parent = flpPanW;
                        grPolSp.Parent = flpPanW;
                        grR2.Parent = flpPanW;
                        grPozUz.Parent = flpPanW;
                        dgcJKNazwa.Visible = true;
                        // The return skips the layout for the other types below.
                        return;
                    }
                    if (_TypSpr == TypSpraw.Emitent)
                    {
                        // Only when the type has just changed, all statement, tax and
                        // consolidation tabs are removed. tabPozUszczeg stays.
                        if (Zmiana)
                        {
                            SF.TabPages.Remove(tabBilans);
                            SF.TabPages.Remove(tabRZISPor);
                            SF.TabPages.Remove(tabRZISKalk);
                            SF.TabPages.Remove(tabRPBezp);
                            SF.TabPages.Remove(tabRPPosr);
                            SF.TabPages.Remove(tabZWK);
                            SF.TabPages.Remove(tabJednSkons);
                            SF.TabPages.Remove(tabPodatek);
                            SF.TabPages.Remove(tabPodDochSk);
                        }
                        gbOkres.Parent = flpPanW;
                        grDaneL.Parent = flpPanW;
                        gbKontDzial.Parent = flpPanW;
                        grPolSp.Parent = flpPanW;
                        grR7.Parent = flpPanW;
                        grPozUz.Parent = flpPanW;
                        dgcJKNazwa.Visible = false;
                        return;
                    }
                    // Reached only by Inna, Mala, MikroArt3, MikroPoz and Budzet. After a change
                    // out of Skonsolidowane or Emitent, the consolidation tabs are dropped and
                    // tabPodatek is restored ahead of tabPozUszczeg.
                    if (Zmiana)
                    {
                        SF.TabPages.Remove(tabPozUszczeg);
                        SF.TabPages.Remove(tabPodDochSk);
                        SF.TabPages.Remove(tabJednSkons);
                        SF.TabPages.Add(tabPodatek);
                        SF.TabPages.Add(tabPozUszczeg);
                    }
                    // Both micro types drop these four tabs on every load, whether or not the type
                    // changed. tabBilans and tabRZISKalk stay.
                    if (_TypSpr == TypSpraw.MikroArt3 || _TypSpr == TypSpraw.MikroPoz)
                    {
                        SF.TabPages.Remove(tabRZISPor);
                        SF.TabPages.Remove(tabRPPosr);
                        SF.TabPages.Remove(tabRPBezp);
                        SF.TabPages.Remove(tabZWK);
                        gbOkres.Parent = flpPanW;
                        gbKontDzial.Parent = flpPanW;
                        grR1.Parent = flpPanW;
                        grPozUz.Parent = flpPanW;
                        panInfOzatr.Parent = flpPanW;
                        dgcJKNazwa.Visible = false;
                        return;
                    }
                    // The remaining types re-add any of the four tabs that are missing, for
                    // example after a switch from a micro type.
                    if (SF.TabPages.Contains(tabRZISPor) == false)
                    {
                        SF.TabPages.Add(tabRZISPor);
                    }
                    if (SF.TabPages.Contains(tabRPPosr) == false)
                    {
                        SF.TabPages.Add(tabRPPosr);
                    }
                    if (SF.TabPages.Contains(tabRPBezp) == false)
                    {
                        SF.TabPages.Add(tabRPBezp);
                    }
                    if (SF.TabPages.Contains(tabZWK) == false)
                    {
                        SF.TabPages.Add(tabZWK);
                    }
                    gbOkres.Parent = flpPanW;
                    // Mala shows gbInfUproszczenia in the slot that the other types fill with
                    // grDaneL.
                    if (_TypSpr == TypSpraw.Mala)
                    {
                        gbInfUproszczenia.Parent = flpPanW;
                    }
                    else
                    {
                        grDaneL.Parent = flpPanW;
                    }
                    gbKontDzial.Parent = flpPanW;
                    grPolSp.Parent = flpPanW;
                    grR1.Parent = flpPanW;
                    grPozUz.Parent = flpPanW;
                    panInfOzatr.Parent = flpPanW;
                    dgcJKNazwa.Visible = false;
                    return;
                }
                // No row was returned, so the consolidation and detail tabs are removed. The flow
                // panel stays empty, and _TypSpr and its label keep their previous values.
                SF.TabPages.Remove(tabPozUszczeg);
                SF.TabPages.Remove(tabPodDochSk);
                SF.TabPages.Remove(tabJednSkons);
            }
        }

        /// <summary>
        /// Commits the edited W row in the same way as SaveSJ. It also copies the date picker's
        /// value into DataS before stamping the user and date, ending the edit on bsW and updating
        /// through daW.
        /// </summary>
        private void SaveSW()
        {
            try
            {
                drvW["DataS"] = (DateTime)dtpDataSp.Value;
                drvW["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drvW["Aktualizacja"] = System.DateTime.Now.Date;
                bsW.EndEdit();
                daW.Update(dtW);
            }
            catch (SqlException eSQL)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(eSQL);
            }
        }
    }
}
