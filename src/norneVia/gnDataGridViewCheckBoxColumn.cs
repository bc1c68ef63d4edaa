/*
 * Shows each cell's boolean value as one of three images held by the column: one for true, one for
 * false and one for null or DBNull. The column sets a nested cell type as its template, and that
 * cell looks up the images on its owning column each time it formats a value. The image cell base
 * then paints whatever image is returned. Clone copies the three images so that a cloned column
 * formats cells the same way.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norneVia
{
    public sealed class gnDataGridViewCheckBoxColumn : DataGridViewImageColumn
    {
        #region Consructor

        /// <summary>
        /// Every cell the grid creates for this column is a copy of this template, so each one maps
        /// its value to an image.
        /// </summary>
        public gnDataGridViewCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewCheckBoxCell();
        }

        #endregion Consructor

        #region Properties

        [Description("Ustawia/zwraca obraz dla false")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Image UncheckedImage { get; set; }

        /// <summary>
        /// Returned by the cell for any value that converts to true.
        /// </summary>
        [Description("Ustawia/zwraca obraz dla true")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Image CheckedImage { get; set; }

        /// <summary>
        /// Returned by the cell when the value is null or DBNull, before any conversion is tried.
        /// </summary>
        [Description("Ustawia/zwraca obraz dla true")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Image NullValueImage { get; set; }

        #endregion Properties

        #region Metod Overides

        /// <summary>
        /// The column is cloned through the base, and the three images are then set on the clone
        /// from this column.
        /// </summary>
        public override object Clone()
        {
            gnDataGridViewCheckBoxColumn c = (gnDataGridViewCheckBoxColumn)base.Clone();
            c.CheckedImage = this.CheckedImage;
            c.UncheckedImage = this.UncheckedImage;
            c.NullValueImage = this.NullValueImage;

            return c;
        }

        #endregion Metod Overides

        #region Class DataGridViewCheckBoxCell

        public sealed class DataGridViewCheckBoxCell : DataGridViewImageCell
        {
            #region Constructor

            public DataGridViewCheckBoxCell()
            {
                // Declares bool as the cell's value type, while the formatted value the cell
                // produces is an Image.
                this.ValueType = typeof(bool);
            }
            #endregion Constructor

            #region Metod Overides
            /// <summary>
            /// Returns the chosen Image object as the formatted value, rather than text.
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // get current cell
                gnDataGridViewCheckBoxColumn column =
                                (this.OwningColumn as gnDataGridViewCheckBoxColumn);

                // null pointer check
                if (column == null)
                {
                    // A cell whose owning column is not this column type has no images to choose
                    // from, so its formatted value is null.
                    return null;
                }
                else
                {
                    if ((value == null) || value is System.DBNull)
                    {
                        return column.NullValueImage;
                    }
                    else
                    {
                        // Convert.ToBoolean treats a nonzero number as true and parses
                        // "True"/"False" strings. For example, 0 gives UncheckedImage and "true"
                        // gives CheckedImage. A string it cannot parse throws FormatException.
                        bool val = System.Convert.ToBoolean(value);
                        if (val == false)
                        {
                            return column.UncheckedImage;
                        }
                        else
                        {
                            return column.CheckedImage;
                        }
                    }
                }
            }

            #endregion Metod Overides
        }

        #endregion Class DataGridViewCheckBoxCell
    }
}
