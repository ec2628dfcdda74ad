/*
 * Keeps a serializable list of grupozForm objects and, after a group is appended with Add, removes
 * it again with a warning message box when a stored group already has the same non-empty name.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace zControls.Clases
{
    [Serializable]
    public class ColecccionGrupos : CollectionBase 
    {
       
        public grupozForm this[int index]
        {
            get
            {
                return ((grupozForm)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        public void Add(grupozForm g)
        {
            List.Add(g);
        }

        public void Remove(grupozForm g)
        {
            List.Remove(g); 
        }

        protected override void OnInsertComplete(int index, object value)
        {
            grupozForm grupoNuevo = (grupozForm)value;

            grupozForm auxGrupo = new grupozForm();
            auxGrupo.NombreGrupo = "";
            

            System.Array arrTemporal = new object[List.Count];
            List.CopyTo(arrTemporal, 0);

            // The last slot holds the group Add just appended, so a blank-named placeholder there
            // keeps it from matching itself: for [A, B, A-new], A-new is compared with A, B and
            // "", matches A and is removed.
            arrTemporal.SetValue(auxGrupo, arrTemporal.Length - 1);

            foreach (grupozForm g in arrTemporal)
            {
                // Null or empty names skip the check, so unnamed groups are never rejected.
                if (!string.IsNullOrEmpty(grupoNuevo.NombreGrupo))
                {
                    if (grupoNuevo.NombreGrupo.Equals(g.NombreGrupo))
                    {
                        System.Windows.Forms.MessageBox.Show("Este grupo no se guardara porque ya existe un grupo con el nombre "
                            + grupoNuevo.NombreGrupo, "Zeus Framework", System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Warning);

                        List.Remove(grupoNuevo);
                    }
                }
            }

        }

      
    }
}
