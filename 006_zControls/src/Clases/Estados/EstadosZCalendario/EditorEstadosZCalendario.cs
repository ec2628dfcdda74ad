using System;
using System.ComponentModel.Design;

namespace zControls.Clases.Estados.EstadosZCalendario
{
    /// <summary>
    /// Editor de diseño que crea los EstadoZCalendario de la colección.
    /// </summary>
    public class EditorEstadosZCalendario : CollectionEditor
    {
        public EditorEstadosZCalendario(Type type)
            : base(type)
        {
        }
        protected override Type CreateCollectionItemType()
        {
            return typeof(EstadoZCalendario);
        }
    }
}
