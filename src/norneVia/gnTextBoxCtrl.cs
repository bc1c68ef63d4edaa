using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace norneVia
{
    /// <summary>
    /// Text box that filters typed characters according to AllowInputCharacters. While editable and
    /// focused it switches to the focus colours. It paints Hint when empty and unfocused, and in
    /// single-line mode it turns Enter into Tab.
    /// </summary>
    public class gnTextBoxCtrl : TextBox
    {
        public gnTextBoxCtrl()
        {
        }

        public enum CharactersAllowed
        {
            AllChars,
            DigitsOnly,
            DigitsWithDot,
            DigitsWithColon
        }

        Color _backColor;
        Color _foreColor;

        [Description("Decyduje czy w trybie ReadOnly można używać niestandardowego koloru tła")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "false")]
        public bool CustomBackColor { get; set; }

        [Description("Ustawia/zwraca kolor tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public Color FocusedForeColor { get; set; } = Color.Black;

        [Description("Ustawia/zwraca kolor tła tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Info")]
        public Color FocusedBackColor { get; set; } = Color.LemonChiffon;

        [Description("Zaznacza cały tekst w kontrolce przy wejściu")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public bool AutoSelectText { get; set; }

        [Description("Ustawia format dozwolonych wprowadzanych znaków")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(CharactersAllowed), "AllChars")]
        public CharactersAllowed AllowInputCharacters { get; set; }

        [Description("Ustawia parametr określający, czy można wprowadzić znak '-'")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "true")]
        public bool AllowNegativeSign { get; set; } = true;

        [Description("Ustawia parametr określający, czy pozwolić aplikacji dalej przetwarzać kalwisz Enter")]
        [Category("sybeVo Extension")]

        [DefaultValue(typeof(bool), "false")]
        public bool AllowProcessEnterKey { get; set; }

        [Description("Ustawia Text typu placeholder (hint)")]
        [Category("sybeVo Extension")]

        [DefaultValue(typeof(string), "")]

        public string Hint
        {
            get { return _hint; }
            set
            {
                _hint = value;
                // Repaint so that a changed hint shows at once, without waiting for the next
                // paint.
                Invalidate();
            }
        }

        [Description("Ustawia kolor dla tekstu placeholder (hint)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "GrayText")]
        public Color HintForeColor { get; set; } = Color.Gray;

        public decimal TextAsDecimal()
        {
            // Commas become dots, and ordinary and no-break spaces are removed, before the
            // invariant parse, so "1 234,5" gives 1234.5. A failed parse leaves result at 0, so
            // empty or unparsable text returns 0 rather than throwing.
            decimal.TryParse(Text.Replace(",", ".").Replace(" ", string.Empty).Replace("\u00A0", string.Empty).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result);
            return result;
        }

        public int TextAsInt()
        {
            // The sign is applied afterwards from the original Text. Only a leading '-' makes the
            // result negative.
            int result = lanroVio.ParseExtensions.ParseOrDefault<int>(lanroVio.CommonRegex.NonDigit.Replace(this.Text, ""), 0);
            if (Text.StartsWith("-"))
            {
                result *= -1;
            }

            return result;
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // In a single-line box Enter moves focus on, like Tab. Multiline boxes keep Enter for
            // new lines. With AllowProcessEnterKey the key goes to normal processing instead.
            if (m.Msg == 0x100 && k == Keys.Enter && !Multiline)
            {
                if (AllowProcessEnterKey)
                {
                    return base.ProcessCmdKey(ref m, k);
                }
                else
                {
                    // Returning true consumes the Enter, so it reaches neither the box nor the
                    // form's accept button.
                    SendKeys.Send("\t");
                    return true;
                }

            }
            return base.ProcessCmdKey(ref m, k);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            if (!this.ReadOnly)
            {
                // The current colours are saved before the focus colours are applied, so
                // OnLostFocus can restore them. Read-only boxes keep their colours in both
                // directions.
                _backColor = this.BackColor;
                _foreColor = this.ForeColor;

                this.BackColor = FocusedBackColor;
                this.ForeColor = FocusedForeColor;

                if (AutoSelectText)
                {
                    this.SelectAll();
                }
            }

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!this.ReadOnly)
            {
                this.BackColor = _backColor;
                this.ForeColor = _foreColor;
            }

            base.OnLostFocus(e);
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);

            if (this.ReadOnly)
            {
                // Without CustomBackColor a read-only box gets the system control colour. With it,
                // BackColor is left as set and only the cursor changes.
                if (!CustomBackColor)
                {
                    _backColor = SystemColors.Control;
                    this.BackColor = _backColor;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }

        }


        /// <summary>
        /// Setting Handled to true drops the typed character. The culture's decimal separator and
        /// negative sign are taken as single chars; if either is longer than one character, its
        /// last character is used.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            //KeyPressEventArgs — base class for providing data for the KeyPress event.
            //The KeyPress event occurs when the user presses a key.Key events occur in the following order:
            //  KeyDown
            //  KeyPress
            //  KeyUp
            //The KeyPress event is not raised by non-character keys;
            //however, the non-character keys do raise the PreviewKeyDown and KeyDown events.
            //Use the KeyChar property to sample keystrokes at run time and to consume or modify a subset of common keystrokes.To discover if a character key is a common language runtime control character
            //(for example, CtrlC represents the Ctrl key and C key), use the IsCtrl, IsKeyDown, and IsKeyUp methods.
            //If the keyChar parameter of the constructor is set to the Null character (Chr(0)), the Handled property will automatically be set to true, and no other processing will be performed on the character.

            System.Globalization.NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            //NumberFormatInfo — Defines how numeric values are formatted and displayed, depending on the culture.

            char ds = nfi.NumberDecimalSeparator[nfi.NumberDecimalSeparator.Length - 1];
            //NumberDecimalSeparator — Gets or sets the string that separates the integral and decimal digits in numeric values.
            char ns = nfi.NegativeSign[nfi.NegativeSign.Length - 1];
            //NegativeSign — Gets or sets the string that denotes that the associated number is negative.

            // In every mode except AllChars, control characters such as Backspace always pass.
            // AllChars only filters the negative sign.
            if (AllowInputCharacters == CharactersAllowed.AllChars)
            {
                if (e.KeyChar == ns && !AllowNegativeSign)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (AllowInputCharacters == CharactersAllowed.DigitsOnly)
            {
                //IsDigit -- Indicates whether the specified Unicode character is categorized as a decimal digit.
                //IsControl -- Indicates whether the specified Unicode character is categorized as a control character.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ns || !AllowNegativeSign))
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    // A minus sign is accepted only once and only at the start, unless the whole
                    // text is selected and about to be replaced. With "12" and the caret at 0, '-'
                    // is accepted; with the caret at the end it is dropped.
                    if (AllowNegativeSign && e.KeyChar == ns && (Text.Contains(ns) || SelectionStart != 0) && SelectionLength != Text.Length)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            else if (AllowInputCharacters == CharactersAllowed.DigitsWithDot)
            {
                // Same as DigitsOnly, plus the culture's decimal separator, which the checks below
                // limit to one.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ns || !AllowNegativeSign) && e.KeyChar != ds)
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    if (AllowNegativeSign && e.KeyChar == ns && (Text.Contains(ns) || SelectionStart != 0) && SelectionLength != Text.Length)
                    {
                        e.Handled = true;
                        return;
                    }

                    if (e.KeyChar == ds)
                    {
                        // A second separator is rejected unless the whole text is selected.
                        if (Text.Contains(ds) && SelectionLength != TextLength)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            // A full selection is cleared first. If the box is then empty, the
                            // separator expands to a leading zero, e.g. typing ',' gives "0," with
                            // the caret at the end. Text is set directly, so the key is marked
                            // handled to stop the separator being inserted twice.
                            if (SelectionLength == TextLength)
                                Text = string.Empty;

                            if (TextLength == 0)
                            {
                                Text = "0" + ds;
                                SelectionStart = Text.Length;
                                SelectionLength = 0;
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }
            else if (AllowInputCharacters == CharactersAllowed.DigitsWithColon)
            {
                // Same rules as DigitsWithDot, with ':' as the single separator.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ns || !AllowNegativeSign) && e.KeyChar != ':')
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    if (AllowNegativeSign && e.KeyChar == ns && (Text.Contains(ns) || SelectionStart != 0) && SelectionLength != Text.Length)
                    {
                        e.Handled = true;
                        return;
                    }

                    if (e.KeyChar == ':')
                    {
                        if (Text.Contains(':') && SelectionLength != TextLength)
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            if (SelectionLength == TextLength)
                                Text = string.Empty;

                            if (TextLength == 0)
                            {
                                // An empty box becomes "0:" with the caret after the colon.
                                Text = "0" + ':';
                                SelectionStart = Text.Length;
                                SelectionLength = 0;
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // A value outside the defined modes blocks every typed character.
                e.Handled = true;
            }

        }

        private string _hint;
        protected override void WndProc(ref Message m)
        {
            // The hint is drawn after base handling, so it overlays the box's own painting. It is
            // drawn only while the box is unfocused, enabled and empty, and Hint is non-empty.
            base.WndProc(ref m);

            if (m.Msg == 0xF && !this.Focused && string.IsNullOrEmpty(this.Text) && !string.IsNullOrEmpty(Hint) && Enabled)
            {
                // Paint Hint text when the TextBox is not focused and its Text is empty.
                using (var g = this.CreateGraphics())
                {
                    TextRenderer.DrawText(g, Hint, this.Font, ClientRectangle, this.HintForeColor, this.BackColor);
                }
            }
        }
    }
}
