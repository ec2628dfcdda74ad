using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmParametrosGenerales : zControls.zForm
    {
        public FrmParametrosGenerales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the "Parametros" group with option "S". The other arguments are passed as the base
        /// form expects.
        /// </summary>
        private void FrmParametrosGenerales_Load(object sender, EventArgs e)
        {
            this.procesar("Parametros", false,"S");
        }

        private void zGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Each row becomes read-only when its bt_de_usuario value is "False". The value is
                // read from the row the grid shows, which differs from the table row once the user
                // sorts a column.
                if (this.grupoActivo.dataSet != null && this.grupoActivo.dataSet.Tables.Count > 0 && zGrid1.CurrentRow != null)
                {
                    DataRowView fila = (DataRowView)zGrid1.CurrentRow.DataBoundItem;

                    if (fila["bt_de_usuario"].ToString() == "False") 
                        zGrid1.CurrentRow.ReadOnly = true;
                    else
                        zGrid1.CurrentRow.ReadOnly = false;
                }
            }
            catch (Exception err)
            {
                this.creaManejadorErrores(err);
            }
        }

        private void zBoton2_Click(object sender, EventArgs e)
        {
            // The button's "Parametros" group runs option "U" on click, and the message is shown
            // only when that run reports success.
            if (zBoton2.procesoExitoso)
            {
                mostrarMensaje("Los Parametros han sido actualizados correctamente.", false, "exito",null);
            }
            
        }
    }
}
