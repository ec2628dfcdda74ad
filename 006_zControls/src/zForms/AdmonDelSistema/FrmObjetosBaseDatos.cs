/*
 * Shows a read-only grid of database objects; loading the form processes the obtenerObjetos group
 * with the option Verificar, the same group and option its refresh button is configured with.
 */
using System;
using System.Windows.Forms;
using zControls.Clases.GruposZControls;

namespace zControls.zForms.AdmonDelSistema
{
    public partial class FrmObjetosBaseDatos : zForm
    {
        #region Constructor
        public FrmObjetosBaseDatos()
        {
            InitializeComponent();
        }
        #endregion
        #region Eventos
        private void FrmObjetosBaseDatos_Load(object sender, EventArgs e)
        {
            procesar("obtenerObjetos", false, "Verificar");
        }
        #endregion
    }
}
