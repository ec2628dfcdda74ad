/*
 * A designer collection editor that creates GrupoZControl items and lists each one by its
 * NombreGrupo.
 */
using System;
using System.ComponentModel.Design;

namespace zControls.Clases.GruposZControls
{
    public class EditorColeccionesZControls : CollectionEditor
    {
        public EditorColeccionesZControls(Type type) : base(type) { }

        protected override Type CreateCollectionItemType()
        {
            return (typeof(GrupoZControl));
        }

        protected override string GetDisplayText(object value)
        {
            GrupoZControl myData = new GrupoZControl();
            myData = (GrupoZControl)value;
            // The cast replaces the instance built above, so each entry shows only its group name.
            return base.GetDisplayText(string.Format("{0}", myData.NombreGrupo));
        }
    }
}
