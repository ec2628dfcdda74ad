/*
 * A design-time collection editor for lists of button states. New items are created as
 * EstadoZBoton, and each entry in the editor's list is labelled with its state name and enabled
 * flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace zControls.Clases.Estados.EstadosZBoton
{
    public class EditorEstadosZBoton : CollectionEditor
    {
        public EditorEstadosZBoton(Type type)
            : base(type)
        {
        }
        protected override Type CreateCollectionItemType()
        {
            return typeof(EstadoZBoton);
        }
        /// <summary>
        /// The label is the state name, then the enabled flag, joined by ", ". For example, an
        /// enabled state named Neutro shows as "Neutro, True".
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            EstadoZBoton EstadosText = new EstadoZBoton();
            EstadosText = (EstadoZBoton)value;
            return base.GetDisplayText(string.Format("{0}, {1}",
                EstadosText.NombreEstado,
                EstadosText.Habilitado));
        }
    }
}
