/*
 * A design-time collection editor for grid column formats. New items are created as
 * FormatosColumnasZGrid, and each entry is labelled with its column name, data type and format
 * text.
 */
using System;
using System.ComponentModel.Design;

namespace zControls.Clases.Listas.FormatosColumnasZGrid
{
    public class EditorFormatosColumnasZGrid : CollectionEditor
    {
        public EditorFormatosColumnasZGrid(Type type)
            : base(type)
        {
        }
        protected override Type CreateCollectionItemType()
        {
            return typeof(FormatosColumnasZGrid);
        }
        /// <summary>
        /// The label joins three values with ", ": NombreColumna, then the enum name of TipoDato,
        /// then the Formato string.
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            FormatosColumnasZGrid FormatoText = new FormatosColumnasZGrid();
            FormatoText = (FormatosColumnasZGrid)value;
            return base.GetDisplayText(string.Format("{0}, {1}, {2}",
                FormatoText.NombreColumna,
                FormatoText.TipoDato.ToString(),
                FormatoText.Formato));
        }
    }
}
