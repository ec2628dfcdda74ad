using System.Windows.Forms;
using zControls.Clases.Estados.EstadosZBoton;

namespace zControls
{
    /// <summary>
    /// Boton de navegacion "Atras" con sus imagenes; el resto lo hacen los grupos de zBoton.
    /// </summary>
    public class zbAtras : zBoton
    {
        private System.ComponentModel.IContainer components = null;
        private bool traducir;
        private ColeccionEstadosZBoton colEstadosZBoton;

        public zbAtras()
        {
            InitializeComponent();
            // configurarBoton sizes the button from this.Image, so ConfigurarImagenes must run
            // first.
            ConfigurarImagenes();
            configurarBoton();
            traducir = Traducir;
            colEstadosZBoton = this.ListaEstadosZBoton;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zbAtras
            // 
            this.Descripcion = "Atras";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.Size = new System.Drawing.Size(35, 35);
            this.ResumeLayout(false);
        }

        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            // The size follows the image, replacing the 35x35 Size; MinimumSize 35x35 still keeps
            // it from shrinking below that.
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;
            this.Text = "";
        }

        /// <summary>
        /// Configura las imagenes de cada uno de los estados del boton.
        /// </summary>
        private void ConfigurarImagenes()
        {
            this.Image = zControls.Properties.Resources.atrasTrans_01;
            // atrasTrans_01 serves as both the initial and the enabled image; _02 is for mouse
            // over, _03 for disabled.
            mImgEnabled = zControls.Properties.Resources.atrasTrans_01;
            mImgMouseOver = zControls.Properties.Resources.atrasTrans_02;
            mImgDisabled = zControls.Properties.Resources.atrasTrans_03;
            this.Width = zControls.Properties.Resources.atrasTrans_01.Width;
            this.Height = zControls.Properties.Resources.atrasTrans_01.Height;
        }
    }
}
