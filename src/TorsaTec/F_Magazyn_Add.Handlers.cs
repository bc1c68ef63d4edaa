namespace TorsaTec
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using norneVia;
    using lanroVio;

    public partial class F_Magazyn_Add : Form
    {
        /// <summary>
        /// Wyzwala zdarzenie po załadowaniu formularza.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void F_Magazyn_Add_Load(object sender, EventArgs e)
        {
            // The country and costing unit lists are filled in Load, so they are already in place
            // when OpenData runs in Shown.
            this.OpenKraje();
            this.OpenFK();
        }

        /// <summary>
        /// Wyzwala zdarzenie przy wyświetlaniu formularza.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void F_Magazyn_Add_Shown(object sender, EventArgs e)
        {
            this.OpenData();

            // Batch duplicates can only be set while batches are tracked. This runs after OpenData
            // so it follows the loaded value.
            this.chbDuplikatyPartii.Enabled = this.cbProwadziPartie.Checked;

            // The number box may not be able to take focus. In that case the name box gets it.
            if (this.tbNr_Mag.CanFocus)
                this.tbNr_Mag.Focus();
            else
                this.tbNazwa.Focus();

            // Cash use can only be switched while a costing unit is selected. cbJK_Leave keeps
            // this rule when the selection is cleared.
            this.chbUzywajKasy.Enabled = this.cbJK.SelectedItem != null;
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu klawisza w formularzu.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void F_Magazyn_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyAccelerator = new(e.KeyData);

            // Mapped accelerators mark the key handled. Other keys pass on to the controls.
            if (Parametry.accelHash.ContainsKey(keyAccelerator))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        this.SaveData();
                        break;
                }

                e.Handled = true;
            }
            else if (e.Alt && ((int)e.KeyCode >= (int)Keys.D1 && (int)e.KeyCode <= (int)Keys.D2))
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        this.tabCtrl.SelectTab(this.tabPg1);
                        break;
                    case Keys.D2:
                        this.tabCtrl.SelectTab(this.tabPg2);
                        break;
                }

                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu przycisku zapisywania.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu przycisku Wyjście.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu przycisku RefreshMag.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnRefreshMag_Click(object sender, EventArgs e)
        {
            // A new number is written to the row, and ResetCurrentItem shows it in the bound
            // controls.
            this.drv["Nr_Mag"] = NewMagNumber();
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// Wyzwala zdarzenie po zmianie zaznaczenia na liście rozwijanej.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void cbMetodaRozchodu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only method value 3 allows batch tracking. Any other method turns off batch tracking
            // and cbPartiaStan together.
            if ((int)this.cbMetodaRozchodu.SelectedValue == 3)
                this.cbProwadziPartie.Enabled = true;
            else
            {
                // Unchecking fires cbProwadziPartie_CheckedChanged, which also disables the batch
                // parameters and resets DuplikatyPartii.
                this.cbProwadziPartie.Checked = false;
                this.cbProwadziPartie.Enabled = false;
                this.cbPartiaStan.Checked = false;
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zmianie stanu pola wyboru.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void cbProwadziPartie_CheckedChanged(object sender, EventArgs e)
        {
            this.gbParametryPartii.Enabled = this.cbProwadziPartie.Checked;
            this.chbDuplikatyPartii.Enabled = this.cbProwadziPartie.Checked;
            if (!this.chbDuplikatyPartii.Enabled)
            {
                // Writing false to the row and reading it back into the checkbox means a disabled
                // checkbox never keeps a true value.
                this.drv["DuplikatyPartii"] = false;
                this.chbDuplikatyPartii.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po kliknięciu elementu menu.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void cmsMaskaFaktury_Item_Click(object sender, EventArgs e)
        {
            // przepisujemy na właściwe pole tekstowe
            var strItem = "<" + (string)((ToolStripMenuItem)sender).Tag + ">";

            // The three mask buttons share one menu, and the focused button picks which text box
            // gets the token. If none has focus, nothing is inserted.
            TextBox tbMask;
            if (this.btnMaskaFaktury.Focused)
                tbMask = this.tbMaskaFaktury;
            else if (this.btnMaskaDokMag.Focused)
                tbMask = this.tbDokMag;
            else if (this.btnMaskaPartii.Focused)
                tbMask = this.tbMaskaPartii;
            else return;

            // The token goes in at the caret, and the caret stays before it. For example, with
            // text "FV/", caret 3 and Tag "NR", the text becomes "FV/<NR>" and the caret stays at
            // 3.
            int save = tbMask.SelectionStart;
            tbMask.Text = tbMask.Text.Insert(save, strItem);
            tbMask.SelectionStart = save;
            // The text was set in code, so the binding is pushed to the row by hand before the
            // other bound controls are refreshed.
            tbMask.DataBindings[0].WriteValue();
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// Wyzwala zdarzenie po otwarciu menu kontekstowego.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void cmsMaskaFaktury_Opening(object sender, CancelEventArgs e)
        {
            this.cmsMaskaFaktury_KD.Visible = this.btnMaskaFaktury.Focused || this.btnMaskaDokMag.Focused || this.btnMaskaPartii.Focused;
            this.cmsMaskaFaktury_SD.Visible = (this.btnMaskaFaktury.Focused || this.btnMaskaDokMag.Focused);
            this.cmsMaskaFaktury_NX.Visible = this.btnMaskaFaktury.Focused || this.btnMaskaDokMag.Focused || this.btnMaskaPartii.Focused;
            this.cmsMaskaFaktury_CK.Visible = !this.btnMaskaFaktury.Focused && !this.btnMaskaDokMag.Focused;
            // FK is offered only for the invoice mask. D2, DT and TY below are offered only for
            // the batch mask.
            this.cmsMaskaFaktury_FK.Visible = this.btnMaskaFaktury.Focused;
            this.cmsMaskaFaktury_M2.Visible = this.btnMaskaFaktury.Focused || this.btnMaskaDokMag.Focused;
            this.cmsMaskaFaktury_M4.Visible = this.btnMaskaFaktury.Focused || this.btnMaskaDokMag.Focused;
            this.cmsDzien_D2.Visible = this.btnMaskaPartii.Focused;
            this.cmsDzienTygodnia_DT.Visible = this.btnMaskaPartii.Focused;
            this.cmsTydzien_TY.Visible = this.btnMaskaPartii.Focused;
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu przycisku dodawania jednostki kalkulacyjnej.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnDodajJK_Click(object sender, EventArgs e)
        {
            using F_JK_Add f = new(-1, -1);
            // The new unit gets the current warehouse number, which must fit in Int16.
            f.SetNrMag = Convert.ToInt16(this.drv["Nr_Mag"]);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded before JK is set, so the combo already holds the new unit
                // when the row points to it.
                this.OpenFK();
                this.drv["JK"] = f.CurrJK;
                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po naciśnięciu przycisku edytowania jednostki kalkulacyjnej.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnEdytujJK_Click(object sender, EventArgs e)
        {
            // Editing needs a selected unit. With none, the button does nothing.
            if (this.drv["JK"] == DBNull.Value)
                return;
            using F_JK_Add f = new(Convert.ToInt16(this.drv["JK"]), -1);
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.OpenFK();
                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po opuszczeniu pola wyboru jednostki kalkulacyjnej.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void cbJK_Leave(object sender, EventArgs e)
        {
            // Text that matches no list item clears the unit in the row and turns cash use off, so
            // UzywajKase is never set without a unit.
            if (this.cbJK.SelectedItem == null)
            {
                this.cbJK.SelectedValue = DBNull.Value;
                this.cbJK.DataBindings[0].WriteValue();
                this.drv["UzywajKase"] = 0;
                this.chbUzywajKasy.Enabled = false;
                this.bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zmianie stanu pola wyboru.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void chbUzywajKasy_CheckedChanged(object sender, EventArgs e)
        {
            // Focused limits this to a user click, so binding updates do not run it. If the
            // selected unit is not yet marked KasaBank, the database is updated at once, outside
            // SaveData, and the list is reloaded.
            if (this.chbUzywajKasy.Focused && this.chbUzywajKasy.Checked && this.cbJK.SelectedItem != null)
            {
                if (Convert.ToBoolean((this.cbJK.SelectedItem as DataRowView)["KasaBank"]) == false)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fksJednKalk SET KasaBank=1 WHERE JK={0}", Convert.ToInt16(this.cbJK.SelectedValue)));
                    this.OpenFK();
                }
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego Nr_Mag.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbNr_Mag_Validating(object sender, CancelEventArgs e)
        {
            // nr stays -1 for an empty field, so an empty number takes the negative branch.
            e.Cancel = false;

            int nr = -1;

            if (this.tbNr_Mag.Text.Length > 0)
                nr = this.tbNr_Mag.TextAsInt();

            if (nr >= 0)
            {
                // The number must not already exist in tslMagazyn. Cancelling keeps focus in the
                // field until it is changed.
                int count = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(Nr_Mag) FROM tslMagazyn WHERE Nr_Mag={0}", nr)));
                if (count > 0)
                {
                    e.Cancel = true;
                    this.errorProv.SetError(this.tbNr_Mag, "Taki numer magazynu już istnieje");
                }
            }
            else if (nr < 0) // jeszcze jedno zabezpieczenie
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbNr_Mag, "Numer magazynu nie może być ujemny lub pusty");
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zakończeniu walidacji pola tekstowego Nr_Mag.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbNr_Mag_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating did not cancel, so the error is cleared only
            // for an accepted value.
            this.errorProv.SetError(this.tbNr_Mag, string.Empty);
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego Nazwa.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // The name must have at least 3 characters. Cancelling keeps focus here.
            if (this.tbNazwa.Text.Length < 3)
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbNazwa, "Nazwa nie może mieć mniej niż 3 litery");
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zakończeniu walidacji pola tekstowego Nazwa.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbNazwa, string.Empty);
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego KodP.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbKodPocztowy_Validating(object sender, CancelEventArgs e)
        {
            // The postal code must have at least 3 characters.
            if (this.tbKodPocztowy.Text.Length < 3)
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbKodPocztowy, "Kod nie może mieć mniej niż 3 litery");
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zakończeniu walidacji pola tekstowego KodP.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbKodPocztowy_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbKodPocztowy, string.Empty);
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego Miasto.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbMiasto_Validating(object sender, CancelEventArgs e)
        {
            // The city must have at least 2 characters.
            if (this.tbMiasto.Text.Length < 2)
            {
                e.Cancel = true;
                this.errorProv.SetError(this.tbMiasto, "Miasto nie może mieć mniej niż 2 litery");
            }
        }

        /// <summary>
        /// Wyzwala zdarzenie po zakończeniu walidacji pola tekstowego Miasto.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbMiasto_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(this.tbMiasto, string.Empty);
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego NIP.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbNIP_Validating(object sender, CancelEventArgs e)
        {
            // A NIP that fails the check only shows a warning and never blocks leaving the field.
            // An empty NIP is allowed.
            e.Cancel = false;

            // The old message is cleared first, so a corrected value drops the warning.
            this.errorProv.SetError(this.tbNIP, string.Empty);
            if (this.tbNIP.Text.Length > 0 && !CommonInfo.IsValidNIP(this.tbNIP.Text))
                this.errorProv.SetError(this.tbNIP, "NIP wydaje się nieprawidłowy");
        }

        /// <summary>
        /// Wyzwala zdarzenie przy walidacji pola tekstowego Regon.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void tbREGON_Validating(object sender, CancelEventArgs e)
        {
            // The REGON check, like the NIP check, only warns and allows an empty value.
            e.Cancel = false;

            this.errorProv.SetError(this.tbREGON, string.Empty);
            if (this.tbREGON.Text.Length > 0 && !CommonInfo.IsValidREGON(this.tbREGON.Text))
                this.errorProv.SetError(this.tbREGON, "REGON wydaje się nieprawidłowy");
        }

        /// <summary>
        /// Wyzwala zdarzenie po zmianie stanu pola wyboru dotyczącego rozliczania jednostek samorządu terytorialnego.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void chbJST_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wyzwala zdarzenie po zmianie stanu pola wyboru dotyczącego płatnika VAT w ramach grupy.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void chbGrupaVAT_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zwalnia zasoby używane przez komponent.
        /// </summary>
        /// <param name="disposing">Określa, czy zasoby zarządzane powinny zostać zwolnione.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
