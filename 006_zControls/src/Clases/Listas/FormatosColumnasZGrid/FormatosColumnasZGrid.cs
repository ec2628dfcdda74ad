/*
 * Describes one grid column's format with three values: a column name, a format and the column's
 * data type. All three sit under ZPropiedades in the property grid.
 */
using System;
using System.ComponentModel;

namespace zControls.Clases.Listas.FormatosColumnasZGrid
{
    /// <summary>
    /// ExpandableObjectConverter lets the property grid expand an instance so its three properties
    /// can be edited in place.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatosColumnasZGrid
    {
        private String nombreColumna;
        private String formato;
        private TipoDatoColumna tipoDato;

        [Description("Nombre de la columna."), Category("ZPropiedades")]
        public string NombreColumna
        {
            get { return nombreColumna; }
            set { nombreColumna = value; }
        }

        [Description("Formato a establecer."), Category("ZPropiedades")]
        public string Formato
        {
            get { return formato; }
            set { formato = value; }
        }

        [Description("Tipo de dato de la columna."), Category("ZPropiedades")]
        public TipoDatoColumna TipoDato
        {
            get { return tipoDato; }
            set { tipoDato = value; }
        }
    }
}
