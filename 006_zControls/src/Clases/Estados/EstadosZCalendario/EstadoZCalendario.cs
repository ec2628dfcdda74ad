/*
 * Holds a named state and its ColorEst colour as plain get/set properties under the "ZPropiedades"
 * category. The ExpandableObjectConverter lets a property grid unfold an instance so both fields
 * can be edited in place.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace zControls.Clases.Estados.EstadosZCalendario
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class EstadoZCalendario
    {
        #region Estado
        private string nombreEstado;
        private ColorEst colorEstado;

        [Category("ZPropiedades")]
        [Description("Nombre del estado.")]
        public string NombreEstado
        {
            get { return nombreEstado; }
            set { nombreEstado = value; }
        }

        [Category("ZPropiedades")]
        [Description("Color del estado.")]
        public ColorEst ColorEstado
        {
            get { return colorEstado; }
            set { colorEstado = value; }
        }
        #endregion

    }
}
