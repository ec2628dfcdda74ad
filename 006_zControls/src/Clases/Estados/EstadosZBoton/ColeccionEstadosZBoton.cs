/*
 * Keeps a serializable list of EstadoZBoton items and rejects a newly added state whose
 * NombreEstado matches one already in the list. After each insertion the new item is compared with
 * the others, and on a match a warning is shown and the new item is removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace zControls.Clases.Estados.EstadosZBoton
{
    [Serializable]
    public class ColeccionEstadosZBoton : CollectionBase
    {
        public EstadoZBoton this[int index]
        {
            get
            {
                return (EstadoZBoton)this.List[index];

            }
            set
            {
                this.List[index] = value;
            }
        }

        public void Add(EstadoZBoton est)
        {
            List.Add(est);
        }

        public void Remove(EstadoZBoton est)
        {
            List.Remove(est);

        }


        /// <summary>
        /// Runs after the item is already in the list. A null or empty name skips the check, so
        /// unnamed states may repeat.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {

            EstadoZBoton myNuevoData = (EstadoZBoton)value;

            EstadoZBoton myVacioData = new EstadoZBoton();
            myVacioData.NombreEstado = "";

            // The copy's last slot, where Add appends, is swapped for a blank-named placeholder so
            // the new item is not matched against itself. For example, adding "A" to ["A"] gives a
            // copy of ["A", blank], so the new item is found as a duplicate and removed.
            object[] myArray = new object[this.List.Count];
            this.List.CopyTo(myArray, 0);
            myArray.SetValue(myVacioData, myArray.Length - 1);

            EstadoZBoton myExisteData;
            foreach (object o in myArray)
            {
                myExisteData = (EstadoZBoton)o;
                if (!string.IsNullOrEmpty(myNuevoData.NombreEstado))
                {
                    if (myNuevoData.NombreEstado.Equals(myExisteData.NombreEstado))
                    {
                        MessageBox.Show("Este Estado no se guardara porque ya existe un Estado con el nombre " + myNuevoData.NombreEstado, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.List.Remove(myNuevoData);
                    }
                }
            }

        }
    }
}
