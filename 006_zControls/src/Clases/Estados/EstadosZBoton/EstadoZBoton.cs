/*
 * Holds one named button state and whether it is enabled. ExpandableObjectConverter lets a
 * property grid expand an instance into these two values, and the attributes file both under
 * ZPropiedades with their descriptions.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace zControls.Clases.Estados.EstadosZBoton
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class EstadoZBoton
    {
        #region Atributos
        string nombreEstado;
        bool habilitado;
        #endregion

        #region Propiedades
        [Category("ZPropiedades"), Description("Nombre del estado.")]
        public string NombreEstado
        {
            get { return nombreEstado; }
            set { nombreEstado = value; }
        }

        [Description("Indica si esta o no habilitado."), Category("ZPropiedades")]
        public bool Habilitado
        {
            get { return habilitado; }
            set { habilitado = value; }
        }
        #endregion
    }
}
