/*
 * Builds on the combo box above to show several properties of each bound item as side-by-side
 * columns in the drop-down list. A data source change rebuilds the column names and their width
 * array, then locates the display-member column. Each MeasureItem call widens the stored column
 * widths to fit that item's values, and DrawItem lays the columns out from those widths with
 * separator lines. On opening, the list width becomes the sum of the column widths. Owner drawing
 * with variable item heights is required, and the Simple style is rejected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace norneVia
{
    public class gnComboBoxCtrlEx : gnComboBoxCtrl
    {
        #region Props
        [Description("Ustawia listę wyświetlanych kolumn poza DisplayMemeber (w tym DisplayMember), kolumny oddzielane średnikami")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string[] DisplayMemberColList { get; set; } = [];
        #endregion
        public gnComboBoxCtrlEx()
        {
            // Set in the constructor because the DrawMode setter below accepts only this value.
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        [DefaultValue(typeof(DrawMode), "OwnerDrawVariable")]
        public new DrawMode DrawMode
        {
            get { return base.DrawMode; }
            set
            {
                // Any other draw mode throws, since measuring and drawing the columns depends on
                // owner-draw events.
                base.DrawMode = value == DrawMode.OwnerDrawVariable ? value : throw new NotSupportedException("Musi być DrawMode.OwnerDrawVariable");
            }
        }

        [DefaultValue(typeof(ComboBoxStyle), "DropDown")]
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            set
            {
                // DropDown and DropDownList are accepted. Simple throws.
                base.DropDownStyle = value != ComboBoxStyle.Simple ? value : throw new NotSupportedException("ComboBoxStyle.Simple nie jest wspierany");
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);

            // The order matters: the column-index search reads the list that InitializeColumns has
            // just built.
            InitializeColumns();
            InitializeDisplayMemberColumn();
        }

        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            base.OnDisplayMemberChanged(e);

            InitializeDisplayMemberColumn();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // The base call may apply AutoWidthDropDown, but the line after it overwrites
            // DropDownWidth, so the column total always decides the final width.
            this.Focus();
            base.OnDropDown(e);
            DropDownWidth = CalculateTotalWidth();
        }

        const int ColumnPadding = 5;
        /// <summary>
        /// Index into the column list of the column drawn in bold and shown in the edit area. It
        /// stays 0, or at its last value, when no column matches.
        /// </summary>
        private int _displayMemberColumnIndex;
        private string[] _internalMemberColList = [];
        /// <summary>
        /// Widest measured text per column, in pixels. Values only grow until InitializeColumns
        /// allocates a new array.
        /// </summary>
        private float[] _columnWidths = [];

        /// <summary>
        /// Tworzy tablicę kontroluącą szerokości wyświetlanych kolumn
        /// </summary>
        private void InitializeColumns()
        {
            // With no explicit column list and an empty DisplayMember, the previous arrays are
            // left in place.
            if (DisplayMemberColList.Length == 0)
            {
                if (DisplayMember != string.Empty)
                {
                    _columnWidths = new float[1];
                    _internalMemberColList = new string[1];
                    _internalMemberColList[0] = this.DisplayMember;
                }

            }
            else
            {
                _internalMemberColList = DisplayMemberColList;
                _columnWidths = new float[_internalMemberColList.Length];
            }


        }

        private void InitializeDisplayMemberColumn()
        {
            int columnIndex = 0;
            foreach (var colName in _internalMemberColList)
            {
                // The comparison ignores case. For columns {"Code","Name"} and DisplayMember
                // "name", the index becomes 1.
                if (string.Compare(colName, DisplayMember, true, CultureInfo.CurrentUICulture) == 0)
                {
                    _displayMemberColumnIndex = columnIndex;
                    break;
                }
                columnIndex++;
            }
        }

        /// <summary>
        /// Oblicz całkowitą szerokość kolumn listy ComboBoxa
        /// </summary>
        /// <returns>całkowita szerokość kolumn listy ComboBoxa</returns>
        private int CalculateTotalWidth()
        {
            // With no columns there is nothing to sum, so the current width is kept.
            if (_columnWidths.Length == 0)
                return DropDownWidth;

            // Each width is truncated to an integer and padded by 5. Widths 40.6 and 80.2 give 45
            // + 85 = 130, and the scroll bar width is then added.
            int width = _columnWidths.Sum(colWidth => (int)colWidth + ColumnPadding);
            width += SystemInformation.VerticalScrollBarWidth;

            return width;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);

            // Don't measure anything in the designer
            if (base.DesignMode) return;

            if (this.DisplayMember != string.Empty)
            {
                for (int colIndex = 0; colIndex < _internalMemberColList.Length; colIndex++)
                {
                    // FilterItemOnProperty reads the named property from the item, and a null
                    // result becomes an empty string.
                    string content = Convert.ToString(FilterItemOnProperty(Items[e.Index], _internalMemberColList[colIndex]));
                    // The display-member column is measured in bold because that is how OnDrawItem
                    // paints it.
                    Font boldFont = colIndex == _displayMemberColumnIndex ? new Font(this.Font, FontStyle.Bold) : this.Font;
                    SizeF stringWidthF = e.Graphics.MeasureString(content, boldFont);
                    _columnWidths[colIndex] = Math.Max(_columnWidths[colIndex], stringWidthF.Width);
                }
            }

            // set total width
            int itemWidth = CalculateTotalWidth();
            // The item width is the running total of column widths so far, including any widened
            // by this item.
            e.ItemWidth = itemWidth;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            // Don't draw anything in the designer
            if (base.DesignMode) return;

            // Draw item background
            e.DrawBackground();


            // Draw each column subitem text from DisplayMemberColList:
            var rect = e.Bounds;
            int left = 0;


            // Index -1 means no item, so only the background is painted.
            if (e.Index == -1)
                return;

            // 0 columns or empty DisplayMemberList
            if (_internalMemberColList.Length == 0 || DisplayMember.Equals(string.Empty))
            {
                // Without columns or a DisplayMember, the item's plain string form is drawn across
                // the whole row.
                e.Graphics.DrawString(Convert.ToString(Items[e.Index]), this.Font, new SolidBrush(this.ForeColor), rect);

            }
            else if (e.State.HasFlag(DrawItemState.ComboBoxEdit))
            {
                // The edit portion shows only the display-member column. Its text uses BackColor
                // while focused with the list closed, and ForeColor otherwise.
                string content = Convert.ToString(FilterItemOnProperty(Items[e.Index], _internalMemberColList[_displayMemberColumnIndex]));
                e.Graphics.DrawString(content, this.Font, new SolidBrush((Focused && !DroppedDown) ? this.BackColor : this.ForeColor), rect);
            }
            else
            {
                using var lightPen = new Pen(System.Drawing.SystemColors.GrayText);

                for (int colIndex = 0; colIndex < _internalMemberColList.Length; colIndex++)
                {
                    string content = Convert.ToString(FilterItemOnProperty(Items[e.Index], _internalMemberColList[colIndex]));

                    // Use previously computed total column width
                    rect.X = left;
                    // Column rectangles start at x = 0 and follow one another. With widths 40.6
                    // and 80.2, the first spans 0 to 45 and the second starts at 45 with width 85.
                    rect.Width = (int)_columnWidths[colIndex] + ColumnPadding;
                    left = rect.Right;

                    // Selected rows draw their text in BackColor; other rows use ForeColor.
                    var foreColorBrush = e.State.HasFlag(DrawItemState.Selected)
                        ? new SolidBrush(BackColor)
                        : new SolidBrush(ForeColor);

                    // Draw special column (with selection)
                    if (colIndex == _displayMemberColumnIndex)
                    {
                        using var boldFont = new Font(this.Font, FontStyle.Bold);
                        e.Graphics.DrawString(content, boldFont, foreColorBrush, rect);
                    }
                    else // Draw normal column
                    {
                        e.Graphics.DrawString(content, this.Font, foreColorBrush, rect);
                    }

                    // Draw separator line between columns. Not drawn after last one
                    if (colIndex < _internalMemberColList.Length - 1)
                        e.Graphics.DrawLine(lightPen, rect.Right, rect.Top, rect.Right, rect.Bottom);
                }
            }

            // Draw rectangle around selected item
            e.DrawFocusRectangle();
        }
    }
}
