/*
 * Typed list of FormatosColumnasZGrid entries that allows at most one format per non-empty
 * NombreColumna. It uses the same pattern as the group collections: items are appended through
 * List, then OnInsertComplete compares the new entry's column name with the others. A duplicate is
 * removed again after a warning.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using zControls;

namespace zControls.Clases.Listas.FormatosColumnasZGrid
{
    [Serializable]
    public class ColeccionFormatosColumnasZGrid : System.Collections.CollectionBase
    {
        public FormatosColumnasZGrid this[int index]
        {
            get { return ((FormatosColumnasZGrid)List[index]); }
            set { List[index] = value; }
        }

        public void Add(FormatosColumnasZGrid est)
        {
            List.Add(est);
        }

        public void Remove(FormatosColumnasZGrid est)
        {
            List.Remove(est);
        }

        /// <summary>
        /// The check runs after insertion, so the entry is briefly in the list. The array copy has
        /// its last slot, where Add appends, swapped for a blank-named entry so the new entry is
        /// not compared with itself.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            FormatosColumnasZGrid g = (FormatosColumnasZGrid)value;
            FormatosColumnasZGrid esToAdd = new FormatosColumnasZGrid();
            esToAdd.NombreColumna = "";

            Object[] valueSto = new Object[List.Count];
            List.CopyTo(valueSto, 0);
            valueSto.SetValue(esToAdd, valueSto.Length - 1);

            foreach (FormatosColumnasZGrid i in valueSto)
            {
                // Entries with no column name are never compared, so several unnamed formats can
                // coexist.
                if (!String.IsNullOrEmpty(g.NombreColumna))
                {
                    if (g.NombreColumna.Equals(i.NombreColumna))
                    {
                        MessageBox.Show("Este Formato no se guardará porque ya existe un Formato para la Columna con el nombre " + g.NombreColumna, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Removing from List during the loop is safe because the loop iterates
                        // valueSto, not the list.
                        List.Remove(value);
                    }
                }
            }
        }
    }
}
