/*
 * Designer collection editor that creates GrupoZBoton items and lists each one by its NombreGrupo.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using zControls;

namespace zControls.Clases.GruposZBoton
{
    public class EditorColeccionesZBoton : CollectionEditor
    {
        public EditorColeccionesZBoton(Type type) : base(type) { }

        protected override Type CreateCollectionItemType()
        {
            return typeof(GrupoZBoton);
        }

        /// <summary>
        /// The text shown in the editor's list is just the group name. For example, a group named
        /// "Altas" shows as "Altas".
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            GrupoZBoton g = new GrupoZBoton();
            g = (GrupoZBoton)value;
            return base.GetDisplayText(String.Format("{0}", g.NombreGrupo));
        }
    }
}
