/*
 * Keeps a control's button groups in a typed list and rejects any group whose name is already in
 * use. Add and the indexer both go through the base List, so each insert reaches OnInsertComplete.
 * That method shows a warning box and takes the new group back out when its non-empty name matches
 * one already stored.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using zControls.Clases.GruposZControls;
using System.Drawing.Design;
using System.Collections.Generic;

namespace zControls.Clases.GruposZBoton
{
    [Serializable()]
    public class ColeccionGruposZBoton : CollectionBase
    {
        public GrupoZBoton this[int index]
        {
            get
            {
                return (GrupoZBoton)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }
        public void Add(GrupoZBoton g)
        {
            List.Add(g);
        }
        public void Remove(GrupoZBoton g)
        {
            List.Remove(g);
        }

        /// <summary>
        /// Runs after the base list has stored the item. It copies the list and overwrites the last
        /// slot with an unnamed placeholder, so a group just appended by Add is not compared with
        /// itself. For example, with groups A and B and a new A, the copy reads A, B, "" and the
        /// first A matches. A new group with an empty or null name is never checked.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            GrupoZBoton gNuevo = (GrupoZBoton)value;
            GrupoZBoton gViejo = new GrupoZBoton();
            gViejo.NombreGrupo = "";
            Object[] tmpObj = new Object[List.Count];
            List.CopyTo(tmpObj, 0);
            tmpObj.SetValue(gViejo, tmpObj.Length - 1);

            foreach (GrupoZBoton g in tmpObj)
            {
                if (!String.IsNullOrEmpty(gNuevo.NombreGrupo))
                {
                    if (gNuevo.NombreGrupo.Equals(g.NombreGrupo))
                    {
                        MessageBox.Show("Este grupo no se guardara porque ya existe un grupo con el nombre " + gNuevo.NombreGrupo, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        List.Remove(gNuevo);
                    }
                }
            }
        }

    }
}
