/*
 * Holds the design-time settings of one control group. These are its name and group type, which
 * stored-procedure parameter and which report parameter receive its value, and whether that value
 * is sent to the procedure or refreshed from its result. They also say where in the procedure's
 * result the value is read. The ExpandableObjectConverter lets a property grid show these settings
 * as one expandable nested object, sorted under the Category attributes.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace zControls.Clases.GruposZControls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GrupoZControl
    {

        #region Variables
        private string nombreGrupo;
        /// <summary>
        /// ParametroSP starts as null, while nombreParametroReporte starts as an empty string, so
        /// code that reads ParametroSP has to handle null.
        /// </summary>
        private string parametroSP = null;
        /// <summary>
        /// Carga and Descarga both default to true. A new group therefore sends its value to the
        /// procedure and takes the result back unless one of them is turned off.
        /// </summary>
        private bool carga = true;
        private bool descarga = true;
        /// <summary>
        /// Tabla and Columna are strings so they can hold either a 1-based position or a name. The
        /// default "1" points at the first table and the first column, the same 1-based convention
        /// that grupozForm.getValorGrupo uses for its tabla and columna arguments.
        /// </summary>
        private string tabla = "1";
        private string columna = "1";
        /// <summary>
        /// Fila is always a number and is 1-based, so the default reads the first row of the chosen
        /// table.
        /// </summary>
        private int fila = 1;
        private TipoGrupo tipoGrupo = TipoGrupo.ZControl;
        private bool requerido;
        private string nombreParametroReporte = string.Empty;
        #endregion


        #region Propiedades
        [Category("ZGrupo")]
        [Description("Especifica el tipo de grupo al que pertence.")]
        public TipoGrupo TipoGrupo
        {

            get { return tipoGrupo; }
            set { tipoGrupo = value; }
        }

        [Category("ZReporte")]
        [Description("Especifica el nombre del parámetro que se enviará al Reporte.")]
        public string NombreParametroReporte
        {
            get { return nombreParametroReporte; }
            set { nombreParametroReporte = value; }
        }

        [Category("ZConexion")]
        [Description("Nombre del parametro del stored procedure, al que se le asignará el valor del componente")]
        public string ParametroSP
        {
            get { return parametroSP; }
            set { parametroSP = value; }

        }

        [Category("ZConexion")]
        [Description("Indica si el valor del componente será enviado al stored procedure")]
        public bool Carga
        {
            get { return carga; }
            set { carga = value; }
        }

        [Category("ZConexion")]
        [Description("Indica si el valor del componente será modificado con el resultado de la consulta")]
        public bool Descarga
        {
            get { return descarga; }
            set { descarga = value; }
        }

        [Category("ZPropiedades")]
        [Description("Codigo con el que se identificara el grupo.")]
        public string NombreGrupo
        {
            get { return nombreGrupo; }
            set { nombreGrupo = value; }
        }

        [Category("ZValidacion")]
        [Description("Especifica si es necesario o no para la ejecucion del SP.")]
        public bool Requerido { get { return requerido; } set { requerido = value; } }

        [Category("ZConexion")]
        [Description("Especifica el número o el nombre de la tabla de donde tomará el valor este componente. El orden de las tablas es sacado del retorno de la consulta al SP, en donde 1 es la primera tabla enviada.")]
        public string Tabla { get { return tabla; } set { tabla = value; } }

        [Category("ZConexion")]
        [Description("Especifica el número o el nombre de la columna de donde tomará el valor este componente. El orden de las columna es sacado del retorno de la consulta al SP, en donde 1 es la primera columna enviada.")]
        public string Columna { get { return columna; } set { columna = value; } }

        [Category("ZConexion")]
        [Description("Especifica el número de la fila de donde tomará el valor este componente. El orden de la fila es sacado del retorno de la consulta al SP, en donde 1 es la primera fila de la tabla especificada.")]
        public int Fila { get { return fila; } set { fila = value; } }

        #endregion
    }
}
