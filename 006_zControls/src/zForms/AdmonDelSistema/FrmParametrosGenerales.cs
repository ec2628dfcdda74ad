using System;
using System.ComponentModel;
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
                // Each row becomes read-only when its bt_de_usuario value is "False". This assumes
                // the grid row index matches the table row index.
                if (this.grupoActivo.dataSet != null && this.grupoActivo.dataSet.Tables.Count > 0 && zGrid1.CurrentRow != null)
                {
                    int indice = zGrid1.CurrentRow.Index;

                    if (grupoActivo.dataSet.Tables[0].Rows[indice]["bt_de_usuario"].ToString() == "False") 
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
