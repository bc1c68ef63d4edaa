/*
 * Draws an int cell value as a coloured progress bar or as a solid colour fill, with centred text
 * over it, instead of showing an image. The column holds the settings. Each cell copies them into
 * its own fields in GetFormattedValue, then returns a shared 1x1 placeholder image. Paint draws
 * using the values last copied, and before the first copy the cell uses the same defaults as the
 * column. Clone carries all eight settings over to a cloned column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norneVia
{
    public sealed class gnDataGridViewProgressColumn : DataGridViewImageColumn
    {
        #region Events

        /// <summary>
        /// BGColorOnly fills the whole inner area with the threshold colour. ProgressBar draws a
        /// white inner area and then a bar whose width follows the value's share of MaxValue.
        /// </summary>
        public enum DisplayStyleCell
        {
            BGColorOnly,
            ProgressBar,
        }

        /// <summary>
        /// Decides both the tooltip text and which text Paint draws in the cell.
        /// </summary>
        public enum ToolTipStyleValue
        {
            None,
            Percentage,
            XofYValue,
        }

        #endregion Events

        #region Constructor

        public gnDataGridViewProgressColumn()
        {
            this.CellTemplate = new DataGridViewProgressCell();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The colour is chosen by comparing the raw value, not the percentage. A value at or below
        /// MinValue gets MinColor, a value above MinValue and below MidValue gets MidColor, and a
        /// value at or above MidValue gets EndColor. With the defaults, 33 is Red, 34 is Yellow and
        /// 66 is PaleGreen.
        /// </summary>
        [Description("Ustawia/zwraca kolor gdy wartość mniejsza niż 33%")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color MinColor { get; set; } = Color.Red;

        [Description("Ustawia/zwraca kolor gdy wartość większa niż 33% i miejsza niż 66")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color MidColor { get; set; } = Color.Yellow;

        [Description("Ustawia/zwraca kolor gdy wartość większa niż 66%")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(Color), "Red")]
        public Color EndColor { get; set; } = Color.PaleGreen;

        [Description("Ustawia format wyświetlania komórki")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(DisplayStyleCell), "ProgressBar")]
        public DisplayStyleCell DisplayStyle { get; set; } = DisplayStyleCell.ProgressBar;

        /// <summary>
        /// This is the divisor for the percentage. If it is 0, the ratio becomes infinite or NaN,
        /// and in ProgressBar style the Convert.ToInt32 call for the bar width then throws, so the
        /// catch path is taken.
        /// </summary>
        [Description("Ustawia maksymalną wartość dla wyliczenia udziały procentowego w progress bar")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(int), "100")]
        public int MaxValue { get; set; } = 100;

        [Description("Ustawia wartość dla zmiany koloru na MidColor")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(int), "66")]
        public int MidValue { get; set; } = 66;

        [Description("Ustawia wartość dla obowiązywania koloru na MinColor")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(int), "33")]
        public int MinValue { get; set; } = 33;

        [Description("Ustawia zawartość dla ToolTip - albo procenty, albo x / y")]
        [Category("sybeVo Extension")]
        [DefaultValue(typeof(ToolTipStyleValue), "Percentage")]
        public ToolTipStyleValue ToolTipStyle { get; set; } = ToolTipStyleValue.Percentage;

        #endregion Properties

        #region Metod Overides

        /// <summary>
        /// The column is cloned through the base, and each custom setting is then copied so the
        /// clone's cells draw the same way.
        /// </summary>
        public override object Clone()
        {
            gnDataGridViewProgressColumn c = base.Clone() as gnDataGridViewProgressColumn;
            c.MinColor = MinColor;
            c.MidColor = MidColor;
            c.EndColor = EndColor;
            c.DisplayStyle = DisplayStyle;
            c.MaxValue = MaxValue;
            c.MidValue = MidValue;
            c.MinValue = MinValue;
            c.ToolTipStyle = ToolTipStyle;
            return c;
        }

        #endregion Metod Overides

        #region Class DataGridViewProgressCell

        public class DataGridViewProgressCell : DataGridViewImageCell
        {
            #region Constructor Static

            static DataGridViewProgressCell()
            {
                // A single blank 32bpp ARGB bitmap is created once and shared by all cells.
                // Returning it as the formatted value gives the image cell base nothing visible to
                // draw, while Paint does the actual drawing.
                emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            }

            #endregion Constructor Static

            #region Constants

            private static readonly Image emptyImage;

            #endregion Constants

            #region Variables

            /// <summary>
            /// These per-cell copies of the column settings are what Paint reads. They are
            /// refreshed only in GetFormattedValue.
            /// </summary>
            private Color _minColor = Color.Red;
            private Color _midColor = Color.Yellow;
            private Color _endColor = Color.PaleGreen;
            private DisplayStyleCell _displayStyle = DisplayStyleCell.ProgressBar;
            private int _maxValue = 100;
            private int _midValue = 66;
            private int _minValue = 33;
            private ToolTipStyleValue _toolTipStyle = ToolTipStyleValue.Percentage;

            #endregion Variables

            #region Constructor

            public DataGridViewProgressCell()
            {
                this.ValueType = typeof(int);
            }

            #endregion Constructor

            #region Metod Overides

            /// <summary>
            /// The settings are copied from the owning column here, so that a later Paint of this
            /// cell sees the column's current values.
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // konfigurator
                gnDataGridViewProgressColumn c = (this.OwningColumn as gnDataGridViewProgressColumn);
                _minColor = c.MinColor;
                _midColor = c.MidColor;
                _endColor = c.EndColor;
                _displayStyle = c.DisplayStyle;
                _maxValue = c.MaxValue;
                _midValue = c.MidValue;
                _minValue = c.MinValue;
                _toolTipStyle = c.ToolTipStyle;

                return emptyImage;
            }

            protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                try
                {
                    // Null and DBNull count as 0. Any other value must be a boxed int, or the cast
                    // throws into the catch below.
                    int Val = (value == null || value == System.DBNull.Value) ? 0 : (int)value;
                    // The ratio is not clamped. For example, 50 of 200 gives 0.25, a value above
                    // MaxValue gives more than 1, and a negative value gives a negative ratio.
                    float Percentage = ((float)Val / (float)_maxValue); // obliczanie procent

                    if (_toolTipStyle == ToolTipStyleValue.Percentage)
                    {
                        // The percentage is truncated, not rounded: 0.999 shows as "99%". Under
                        // None, the tooltip text is left unchanged.
                        this.ToolTipText = ((int)(Percentage * 100f)).ToString() + "%";
                    }
                    else if (_toolTipStyle == ToolTipStyleValue.XofYValue)
                    {
                        this.ToolTipText = string.Format("{0} / {1}", Val, _maxValue);
                    }

                    // The base paint call below leaves out ContentForeground. It draws the
                    // background, border and selection, but not the placeholder image.
                    System.Drawing.Brush gridBrush = new SolidBrush(cellStyle.BackColor);
                    Brush textBrush = new SolidBrush(cellStyle.ForeColor);
                    // Draw the standard  background
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

                    // centrowanie wartości tekstowej w progressbar
                    StringFormat f = new StringFormat();
                    f.LineAlignment = StringAlignment.Center; // pionowo
                    f.Alignment = StringAlignment.Center; // poziomo
                    // Inside a 2-pixel inset, a white area is drawn under the bar so the part of
                    // the cell the bar does not cover shows white.
                    if (_displayStyle == DisplayStyleCell.ProgressBar)
                        g.FillRectangle(new SolidBrush(Color.White), cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4); // biały kolor pod spodem

                    Color Bs = _minColor;
                    if (Val >= _midValue)
                        Bs = _endColor;
                    else if (Val > _minValue)
                        Bs = _midColor;
                    // The width is Percentage * Width - 4, rounded by Convert.ToInt32. For a
                    // 104-pixel cell, 100% gives 100, which is the full inner width, and 50% gives
                    // 48.
                    if (_displayStyle == DisplayStyleCell.ProgressBar)
                        g.FillRectangle(new SolidBrush(Bs), cellBounds.X + 2, cellBounds.Y + 2, Convert.ToInt32((Percentage * cellBounds.Width - 4)), cellBounds.Height - 4); // procentowy pasek
                    else
                        g.FillRectangle(new SolidBrush(Bs), cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4); // kolor stały

                    // Under Percentage the cell draws "Val / MaxValue", and under XofYValue it
                    // draws the raw value followed by "%". Under None it draws the cell's Tag if
                    // one is set, otherwise the truncated percentage.
                    if (_toolTipStyle == ToolTipStyleValue.Percentage)
                    {
                        g.DrawString(string.Format("{0} / {1}", Val, _maxValue), cellStyle.Font, textBrush, cellBounds, f);
                    }
                    else if (_toolTipStyle == ToolTipStyleValue.XofYValue)
                    {
                        g.DrawString(Val.ToString() + "%", cellStyle.Font, textBrush, cellBounds, f);
                    }
                    else
                    {
                        if (this.Tag != null)
                            g.DrawString(Convert.ToString(this.Tag), cellStyle.Font, textBrush, cellBounds, f);
                        else
                            g.DrawString(((int)(Percentage * 100f)).ToString() + "%", cellStyle.Font, textBrush, cellBounds, f); // tekstowa wartośc procentowa
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown while painting leaves the cell with its standard
                    // background and the message as its tooltip, and does not reach the grid.
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                    // The painted cell keeps only its standard background, and the exception
                    // message is shown as its tooltip.
                    this.ToolTipText = ex.Message;
                }
            }

            #endregion Metod Overides
        }


        #endregion Class DataGridViewProgressCell
    }
}
