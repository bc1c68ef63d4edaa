/*
 * Grid column that shows an image chosen by the integer value of each cell. The column holds a
 * collection of value/image pairs plus images for null values and for values with no pair, and its
 * cell type reads them from the owning column when formatting. The collection keeps values unique
 * and non-negative by renumbering an inserted item that collides or is negative. Clone copies the
 * pairs and both fallback images so a copied column shows the same images.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace norneVia
{
    public sealed class gnDataGridViewImageListColumn : DataGridViewImageColumn
    {
        [Description("Ustawia/zwraca obrazy")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public ImageListCollection Images { get; } = new ImageListCollection();

        [Description("Ustawia/zwraca obraz dla nieprzypisanej wartości")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image DefaultImage { get; set; } = null;

        [Description("Ustawia/zwraca obraz dla null")]
        [Category("sybeVo Extension")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image NullValueImage { get; set; } = null;

        public gnDataGridViewImageListColumn() : base()
        {
            // Every cell created from this template uses the lookup in DataGridViewImageListCell.
            CellTemplate = new DataGridViewImageListCell();
        }

        public override object Clone()
        {
            var column = (gnDataGridViewImageListColumn)base.Clone();
            // Each pair is added as a new item with the same Value and the same Image object, so
            // changing an item in one column does not change the other.
            foreach (var item in Images)
            {
                column.Images.Add(new ImageListItem { Value = item.Value, Image = item.Image });
            }
            column.DefaultImage = DefaultImage;
            column.NullValueImage = NullValueImage;
            return column;
        }

        #region DataGridViewImageCell

        //=====================================================================================
        public sealed class DataGridViewImageListCell : DataGridViewImageCell
        {
            public DataGridViewImageListCell() : base()
            {
                // Cells store integers; the image is produced only when the value is formatted.
                ValueType = typeof(int);
            }

            protected override object? GetFormattedValue(object? value, int rowIndex, ref DataGridViewCellStyle? cellStyle,
                        TypeConverter? valueTypeConverter, TypeConverter? formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // A cell outside this column type has no pairs to look up and shows nothing.
                if (OwningColumn is not gnDataGridViewImageListColumn column)
                    return null;

                if (value is null || value is DBNull)
                    return column.NullValueImage;

                // With pairs {0: a, 1: b}, value 1 gives b and value 2 gives DefaultImage; a pair
                // whose Image is null also falls back to DefaultImage.
                var intValue = System.Convert.ToInt32(value);
                return column.Images.FirstOrDefault(x => x.Value == intValue)?.Image ?? column.DefaultImage;
            }
        }
        #endregion

        #region ImageList
        //=====================================================================================
        public sealed class ImageListItem
        {
            [Category("Image")]
            public int Value { get; set; }
            [Category("Image")]
            public Image? Image { get; set; }
            /// <summary>
            /// The collection editor lists each item by this text, that is, by its number.
            /// </summary>
            public override string ToString()
            {
                return Value.ToString();
            }
        }

        //=====================================================================================
        public sealed class ImageListCollection : Collection<ImageListItem>
        {
            protected override void InsertItem(int index, ImageListItem item)
            {
                // With values 0, 1 and 5 present, a new item with 1 or -2 is renumbered to 6; in
                // an empty collection a negative value becomes 0.
                if (item.Value < 0 || ContainsValue(item.Value))
                    item.Value = GetNextIndex();

                base.InsertItem(index, item);
            }

            private bool ContainsValue(int value)
            {
                return this.Any(x => x.Value == value);
            }

            private int GetNextIndex()
            {
                // Numbering starts at 0 when the collection is empty; otherwise it goes one past
                // the largest value, and gaps are not filled.
                if (Count == 0) return 0;
                return this.Max(x => x.Value) + 1;
            }
        }
        #endregion
    }
}
