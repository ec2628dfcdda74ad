/*
 * Designer collection editor that creates grupozForm items. Each item is labelled with its name
 * and a database reference chosen by the group's TipoGrupo.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using zControls;
using zControls.Clases;

namespace zControls
{
    public class editorColecciones : CollectionEditor
    {
        public editorColecciones(Type type) : base(type) {   }

        ///<summary>
        ///  Returns the type of the collection item based upon the type of the array
        ///</summary>
        protected override Type CreateCollectionItemType()
        {
            return typeof(grupozForm);
        }    
        /// <summary>
        /// ZControl groups show their stored procedure and ZReporte groups show their report code.
        /// For example, a ZControl group "Ventas" with procedure "spVentas" shows "Ventas,
        /// spVentas". Any other type leaves NombreBd empty and shows "Ventas, ".
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            grupozForm i = new grupozForm();
            i = (grupozForm)value;
            string NombreBd = string.Empty; 
            switch (i.TipoGrupo)
            {
                case zControls.TipoGrupo.ZControl:
                    NombreBd = i.StoredProcedure;
                    break;

                case zControls.TipoGrupo.ZReporte:
                    NombreBd = i.CodigoReporte;
                    break;

                default:
                    break;
            }
            return base.GetDisplayText(String.Format("{0}, {1}", i.NombreGrupo, NombreBd));
        }
    }
}
