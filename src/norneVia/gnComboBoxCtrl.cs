/*
 * Extends a standard combo box with several behaviours driven by designer properties. When the
 * drop-down list is about to be painted, the list window is moved so that it lines up left,
 * centred or right against the control. Typed characters can be forced to upper or lower case.
 * Enter with the list closed is turned into a Tab. While the control has focus it takes the focus
 * colours, and its own colours are restored when focus leaves. On opening, the list can optionally
 * be widened to its longest item text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace norneVia
{
    public class gnComboBoxCtrl : ComboBox
    {
        #region ListEx

        const uint WM_CTLCOLORLISTBOX = 0x134;
        const int SWP_NOSIZE = 0x0001;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(
          IntPtr hWnd,
          IntPtr hWndInsertAfter,
          int x, int y,
          int cx, int cy,
          uint uFlags);

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CTLCOLORLISTBOX)
            {
                // Windows message sent to the parent window of a list box (here the combo box's
                // drop-down list) before the system draws the list box.
                // https://learn.microsoft.com/pl-pl/windows/win32/controls/wm-ctlcolorlistbox

                // The DropDown ComboBox Location using Middle or Right Alignment
                Point pos = this.PointToScreen(new Point(0, Height)); // 0=alignLeft  
                int x = pos.X;

                // Left needs no shift. With Width 100 and DropDownWidth 160, Middle moves the list
                // 30 pixels left and Right moves it 60 pixels left. A list narrower than the
                // control gets a negative shift and moves right.
                if (DropDownAlignment == DropDownAlignments.Middle)
                {
                    x -= (this.DropDownWidth - Width) / 2; // middle   
                }
                else if (DropDownAlignment == DropDownAlignments.Right)
                {
                    x -= (this.DropDownWidth - Width); // right
                }

                int y = pos.Y;

                // SWP_NOSIZE makes the cx and cy arguments ignored, so only the position changes.
                // IntPtr.Zero as the insert-after handle is HWND_TOP.
                SetWindowPos(m.LParam, IntPtr.Zero, x, y, 0, 0, SWP_NOSIZE);
                // m.LParam - uchwyt do listy rozwijanej, która wysłała komunikat.
            }

            // The message always reaches the base handler, so the usual colouring of the list
            // still happens after the move.
            base.WndProc(ref m);
        }

        #endregion

        #region Props
        [Description("Pozwala dopasować szerokość listy do szerokości zawartości")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(bool), "false")]
        public bool AutoWidthDropDown { get; set; }

        [Description("Pozwala umieścić rozwijalną listę z lewej, prawej lub na środku")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(DropDownAlignments), "Left")]
        public DropDownAlignments DropDownAlignment { get; set; }

        [Description("Ustawia/zwraca sposób wprowadzania tekstu w trybie edycji")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(CharactersCasing), "Normal")]
        public CharactersCasing CharacterCasing { get; set; }

        [Description("Ustawia/zwraca kolor tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "InfoText")]
        public Color FocusedForeColor { get; set; } = Color.Black;

        [Description("Ustawia/zwraca kolor tła tekstu gdy kontrolka jest aktywna (posiada focus)")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Info")]
        public Color FocusedBackColor { get; set; } = Color.LemonChiffon;
        #endregion

        public enum DropDownAlignments
        {
            Left,
            Middle,
            Right
        }

        public enum CharactersCasing
        {
            Normal,
            Upper,
            Lower
        }

        /// <summary>
        /// Colours the control had before it got focus, kept so OnLostFocus can put them back.
        /// </summary>
        Color _backColor;
        Color _foreColor;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The KeyPress event is raised before the casing change, so subscribers see the
            // character as typed. Normal leaves it untouched.
            base.OnKeyPress(e);
            switch (this.CharacterCasing)
            {
                case CharactersCasing.Upper:
                    {
                        e.KeyChar = char.ToUpper(e.KeyChar);
                        break;
                    }

                case CharactersCasing.Lower:
                    {
                        e.KeyChar = char.ToLower(e.KeyChar);
                        break;
                    }
            }
        }

        protected override bool ProcessCmdKey(ref Message m, Keys k)
        {
            // 0x100 is WM_KEYDOWN. Enter with the list closed is replaced by a Tab keystroke that
            // moves focus on, and returning true consumes the Enter. With the list open, Enter
            // goes to the base handler to take the highlighted item.
            if (m.Msg == 0x100 && k == Keys.Enter && !DroppedDown)
            {
                SendKeys.Send("\t");
                return true;
            }
            return base.ProcessCmdKey(ref m, k);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The current colours are saved before the focus colours overwrite them.
            _backColor = BackColor;
            _foreColor = ForeColor;
            BackColor = FocusedBackColor;
            ForeColor = FocusedForeColor;
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // Puts back the colours saved in OnGotFocus.
            BackColor = _backColor;
            ForeColor = _foreColor;
            base.OnLostFocus(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            int dropDownWidth = this.DropDownWidth;

            if (AutoWidthDropDown)
            {
                if (Items.Count > 0)
                {
                    // Takes the pixel width of the widest display text, in the control's font. No
                    // padding or scroll bar width is added, so the list can end up narrower than
                    // the control.
                    dropDownWidth = Items.Cast<object>().Select(GetItemText).Max(x => MeasureTextWidth(x));

                    // When every item text measures zero (for example all empty), the current
                    // width is kept.
                    if (dropDownWidth <= 0)
                    {
                        dropDownWidth = this.DropDownWidth;
                    }
                        
                }
            }

            // The width is set before the base call, so DropDown handlers already see it.
            DropDownWidth = dropDownWidth;
            base.OnDropDown(e);
        }

        private int MeasureTextWidth(string x)
        {
            // Size.Empty gives no limit on the proposed size, so the text is measured on a single
            // line.
            var per = TextRenderer.MeasureText(x, this.Font, Size.Empty, TextFormatFlags.Default);

            return per.Width;
        }

    }
}
