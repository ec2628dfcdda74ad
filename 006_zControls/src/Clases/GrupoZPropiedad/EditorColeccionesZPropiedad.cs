/*
 * Design-time collection editor that creates a GrupozPropiedad when the user adds an item and
 * lists each existing item by its Nombre. GetDisplayText casts every item to GrupozPropiedad, so
 * the edited collection must hold only that type.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace zControls.Clases.GrupoZPropiedad
{
    public class EditorColeccionesZPropiedad : CollectionEditor
    {
        #region Contructor
        public EditorColeccionesZPropiedad(Type type) : base(type)
        {
        }
        #endregion

        protected override Type CreateCollectionItemType()
        {
            return typeof(GrupozPropiedad);
        }

        protected override string GetDisplayText(object value)
        {

            GrupozPropiedad vPropiedad = new GrupozPropiedad();

            vPropiedad = (GrupozPropiedad)value;
            return base.GetDisplayText(string.Format("{0}", (vPropiedad.Nombre)));
        }
    }
}
