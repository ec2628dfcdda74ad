using System.ComponentModel;
using System.Drawing.Design;
using zControls.Clases.GrupoZPropiedad;

namespace zControls
{
    /// <summary>
    /// Componente no visual con propiedades locales (GrupozPropiedad) que ProcesarControles envía
    /// y carga por grupos como si fueran controles.
    /// </summary>
    public class zObject : Component
    {
        // ProcesarControles la busca por reflexión con este nombre.
        private ColeccionGruposZPropiedad colzPropiedadesLocales = new ColeccionGruposZPropiedad();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("ZPropiedades"), Description("Propiedades locales con sus grupos."), Editor(typeof(EditorColeccionesZPropiedad), typeof(UITypeEditor))]
        public ColeccionGruposZPropiedad ListaZPropiedadesLocales
        {
            get { return this.colzPropiedadesLocales; }
        }

        /// <summary>
        /// Valor de la propiedad con ese nombre; null si no existe.
        /// </summary>
        public object GetValuePropiedad(string nombre)
        {
            foreach (GrupozPropiedad propiedad in colzPropiedadesLocales)
            {
                if (propiedad.Nombre == nombre)
                    return propiedad.Value;
            }
            return null;
        }

        public void SetValuePropiedad(string nombre, object valor)
        {
            foreach (GrupozPropiedad propiedad in colzPropiedadesLocales)
            {
                if (propiedad.Nombre == nombre)
                    propiedad.Value = valor;
            }
        }
    }
}
