using System;
using System.Collections;

namespace zControls.Clases.Estados.EstadosZCalendario
{
    /// <summary>
    /// Colección de estados (nombre y color) que zCalendario muestra en su leyenda.
    /// </summary>
    [Serializable]
    public class ColeccionEstadosZCalendario : CollectionBase
    {
        public EstadoZCalendario this[int index]
        {
            get { return (EstadoZCalendario)this.List[index]; }
            set { this.List[index] = value; }
        }

        public void Add(EstadoZCalendario est)
        {
            List.Add(est);
        }

        public void Remove(EstadoZCalendario est)
        {
            List.Remove(est);
        }
    }
}
