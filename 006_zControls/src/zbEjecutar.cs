/*
 * A flat, borderless button derived from zBoton that starts with the designer-assigned "Procesar"
 * description and process images, then keeps private copies of the inherited Traducir flag and
 * state collection.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel.Design;
using zControls.Clases;

namespace zControls
{
    public partial class zbEjecutar : zBoton
    {
        private bool traducir;
        private zControls.Clases.Estados.EstadosZBoton.ColeccionEstadosZBoton colEstadosZBoton;

        public zbEjecutar()
        {
            InitializeComponent();
            this.ConfigurarImagenes();
            // Runs after InitializeComponent, so its flat style, zero border and empty text win
            // over anything the designer sets.
            this.configurarBoton();
            // Read once at construction; later changes to Traducir are not reflected here.
            this.traducir = this.Traducir;
            this.colEstadosZBoton = ListaEstadosZBoton;
        }

        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Text = "";
        }

        #region Metodos
        private void ConfigurarImagenes()
        {

        }
        #endregion Metodos
    }
}
