/*
 * Holds a typed list of GrupozPropiedad items that refuses to keep two items with the same
 * non-empty Nombre. Add and the indexer go through the base CollectionBase list. After each
 * insert, OnInsertComplete compares the new item's name with the other items and takes it back out
 * if the name is already used.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using zControls;

namespace zControls.Clases.GrupoZPropiedad
{
    [Serializable]
    public class ColeccionGruposZPropiedad : System.Collections.CollectionBase
    {
        public GrupozPropiedad this[int index]
        {
          get { return ((GrupozPropiedad)List[index]); }
          set { List[index] = value; }
        }

        public void Add(GrupozPropiedad g)
        {
            List.Add(g);
        }

        public void Remove(GrupozPropiedad g)
        {
            List.Remove(g);
        }

        /// <summary>
        /// Runs after the item is already in the list. The list is copied to an array and its last
        /// slot, where Add places the new item, is replaced by a blank-named item, so the new item
        /// is not matched against itself. A match on Nombre shows a warning and removes the item.
        /// Items with an empty or null Nombre are never checked. Removing is safe during the loop
        /// because the loop walks the copy.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            GrupozPropiedad g = (GrupozPropiedad)value;
            GrupozPropiedad esToAdd = new GrupozPropiedad();
            esToAdd.Nombre = "";

            Object[] valueSto = new Object[List.Count];
            List.CopyTo(valueSto, 0);
            valueSto.SetValue(esToAdd, valueSto.Length - 1);

            foreach (GrupozPropiedad i in valueSto)
            {
                if (!String.IsNullOrEmpty(g.Nombre))
                {
                    if (g.Nombre.Equals(i.Nombre))
                    {
                        MessageBox.Show("Este grupo no se guardara porque ya existe un grupo con el nombre " + g.Nombre, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        List.Remove(value);
                    }
                }
            }
        }
    }
}
