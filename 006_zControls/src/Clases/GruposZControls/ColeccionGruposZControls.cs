/*
 * Typed list of GrupoZControl items that keeps NombreGrupo unique among named groups. Every add,
 * including AddRange, ends in OnInsertComplete. That method checks the new item's name against the
 * rest of the list and removes the new item with a warning on a clash.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using zControls;

namespace zControls.Clases.GruposZControls
{
    [Serializable]
    public class ColeccionGruposZControls : System.Collections.CollectionBase
    {
        public GrupoZControl this[int index]
        {
            get { return ((GrupoZControl)List[index]); }
            set { List[index] = value; }
        }

        public void Add(GrupoZControl g)
        {
            List.Add(g);
        }

        public void Remove(GrupoZControl g)
        {
            List.Remove(g);
        }

        /// <summary>
        /// Each group goes through Add one at a time, so every item gets its own duplicate check. A
        /// clash drops only that item, and the rest of the array is still added.
        /// </summary>
        public void AddRange(GrupoZControl[] grupos)
        {
            foreach (GrupoZControl g in grupos)
                Add(g);
        }

        /// <summary>
        /// The just-inserted item is compared with a copy of the list whose last slot holds a
        /// blank-named item. This stops the item from matching itself when it was appended at the
        /// end.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            GrupoZControl g = (GrupoZControl)value;
            GrupoZControl esToAdd = new GrupoZControl();
            esToAdd.NombreGrupo = "";

            Object[] valueSto = new Object[List.Count];
            List.CopyTo(valueSto, 0);
            valueSto.SetValue(esToAdd, valueSto.Length - 1);

            foreach (GrupoZControl i in valueSto)
            {
                // A group with an empty or null NombreGrupo skips the check, so any number of
                // unnamed groups can be stored.
                if (!String.IsNullOrEmpty(g.NombreGrupo))
                {
                    if (g.NombreGrupo.Equals(i.NombreGrupo))
                    {
                        MessageBox.Show("Este grupo no se guardara porque ya existe un grupo con el nombre " + g.NombreGrupo, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Removing from the live list is safe here because the loop walks the
                        // array copy.
                        List.Remove(value);
                    }
                }
            }
        }
    }
}
