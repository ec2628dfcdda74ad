/*
 * A zBoton preset with the three "adelanteTrans" resource images and the description "Adelante".
 * The constructor runs the designer setup, assigns the images again straight into the protected
 * fields, and sizes the button to the enabled image without border or text. It then copies the
 * Traducir value and the state list reference into private fields of its own.
 */
using System.Windows.Forms;
using zControls.Clases.Estados.EstadosZBoton;
using System.ComponentModel;
using System.Drawing.Design;
using zControls.Clases.GruposZBoton;

namespace zControls
{
    public class zbAdelante : zBoton
    {
        private System.ComponentModel.IContainer components = null;
        private bool traducir;
        private ColeccionEstadosZBoton colEstadosZBoton;

        public zbAdelante()
        {
            InitializeComponent();

            ConfigurarImagenes();
            configurarBoton();
            // Copied once at construction; later changes to Traducir are not seen by this field.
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
            // zbAdelante
            // 
            this.Descripcion = "Adelante";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = zControls.Properties.Resources.adelanteTrans_01;
            this.ImgDisabled = zControls.Properties.Resources.adelanteTrans_03;
            this.ImgEnabled = zControls.Properties.Resources.adelanteTrans_01;
            this.ImgHover = zControls.Properties.Resources.adelanteTrans_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.Size = new System.Drawing.Size(35, 35);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This private method hides the base configurarBoton, so the constructor's call runs this
        /// one. The button matches the image size exactly, with none of the base's extra 2 pixels.
        /// </summary>
        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;
            this.Text = "";
        }
        
        private void ConfigurarImagenes()
        {
            this.Image = zControls.Properties.Resources.adelanteTrans_01;
            mImgEnabled = zControls.Properties.Resources.adelanteTrans_01;
            mImgMouseOver = zControls.Properties.Resources.adelanteTrans_02;
            mImgDisabled = zControls.Properties.Resources.adelanteTrans_03;

            // Sizing from the resource directly gives the same size that configurarBoton sets next
            // from this.Image.
            this.Width = zControls.Properties.Resources.adelanteTrans_01.Width;
            this.Height = zControls.Properties.Resources.adelanteTrans_01.Height;
        }        
    }
}
