/*
 * A designer component that holds a collection of grupozForm groups. The groups are edited through
 * editorColecciones.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using zControls.Clases.GruposZBoton;
using zControls.Clases;


namespace zControls
{
    public class zGrupos : Component
    {
        public zGrupos()
        {
        }

        /// <summary>
        /// Created with the component, so ListaGrupos is never null.
        /// </summary>
        protected ColecccionGrupos colGrupos = new ColecccionGrupos();

        /// <summary>
        /// Content serialization makes the designer write out the groups inside the collection. The
        /// property has no setter, so the list itself cannot be swapped.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(editorColecciones), typeof(UITypeEditor)), Category("ZPropiedades"), Description("Grupos con sus respectivos SP's")]
        public virtual ColecccionGrupos ListaGrupos { get { return colGrupos; } }
     }
}
