/*
 * Holds the settings of one button group as four plain get/set properties with no validation. The
 * ExpandableObjectConverter lets a property grid show an instance as an expandable node, and every
 * property is listed under the ZPropiedades category with its description.
 */
using System.ComponentModel;

namespace zControls.Clases.GruposZBoton
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GrupoZBoton
    {
        /// <summary>
        /// The backing fields keep their type defaults (null strings, false booleans) until a
        /// property is set, so consumers must handle a null NombreGrupo or Opcion.
        /// </summary>
        private string nombreGrupo;
        private bool incluirValidacion;
        private string opcion;
        private bool procesar;

        [Category("ZPropiedades"), Description("Codigo con el que se identificara el grupo.")]
        public string NombreGrupo
        {
            get { return nombreGrupo; }
            set { nombreGrupo = value; }
        }

        [Category("ZPropiedades"), Description("Verifica si el boton validara o no los controles de la forma.")]
        public bool IncluirValidacion
        {
            get { return incluirValidacion; }
            set { incluirValidacion = value; }
        }

        [Category("ZPropiedades"), Description("Opcion que sera validada en el SP para realizar una accion determinada.")]
        public string Opcion
        {
            get { return opcion; }
            set { opcion = value; }
        }

        [Category("ZPropiedades"), Description("True si el boton ejecutará la accion Procesar(): Cargar, Enviar y Descargar propiedades. False en caso de que no realice nada o ejecute una accion diferente a Procesar().")]
        public bool Procesar
        {
            get { return procesar; }
            set { procesar = value; }
        }
    }
}
