/*
 * The Add button of the framework's forms. It uses the agregar images for its normal, hover and
 * disabled looks, sizes itself to its image, and defaults its Accion to CREAR when none is set.
 * funcionAdicional clears each group linked to the button, moves focus to the main F4 control and
 * puts the main container back into the Neutro state.
 */
using System;
using System.ComponentModel;
using zControls.Clases.Estados.EstadosZBoton;
using System.Windows.Forms;
using zControls.zForms;

namespace zControls
{
    public class zbAgregar : zBoton
    {
        bool traducir = false;
        ColeccionEstadosZBoton colEstadosZBoton;
        private System.ComponentModel.IContainer components = null;

        public zbAgregar()
        {
            // The order matters: configurarBoton sizes the button from Image, so it must run after
            // InitializeComponent and ConfigurarImagenes have assigned an image.
            InitializeComponent();
            ConfigurarImagenes();
            configurarBoton();

            // These fields copy the base values as they stand at construction time; later changes
            // to the base are not reflected.
            traducir = Traducir;
            colEstadosZBoton = base.ListaEstadosZBoton;

            Accion = string.IsNullOrEmpty(Accion) ? "CREAR" : Accion;
        }

        private void configurarBoton()
        {
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;

            // The button is sized to exactly the image, and its text is cleared so only the image
            // shows.
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;
            this.Text = "";
        }

        private void ConfigurarImagenes()
        {
            this.Image = zControls.Properties.Resources.agregar_01;

            mImgEnabled = zControls.Properties.Resources.agregar_01;
            mImgMouseOver = zControls.Properties.Resources.agregar_02;
 	        mImgDisabled = zControls.Properties.Resources.agregar_03;
        }

        public override void funcionAdicional()
        {
            try
            {
                // If no main container is found, the method does nothing.
                IzUserControlForm contenedor = Aplicacion.BuscarContenedorPrincipal(this);
                if (contenedor != null)
                {
                    foreach (zControls.Clases.GruposZBoton.GrupoZBoton grupoAux in base.ListaGruposZBoton)
                    {
                        contenedor.resetForm(grupoAux.NombreGrupo);
                    }
                    contenedor.setFocoF4Principal();
                    // nombreEstadoActual is set before establecerEstados is called, so that call
                    // works with the Neutro state.
                    contenedor.nombreEstadoActual = "Neutro";
                    contenedor.establecerEstados();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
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
            // zbAgregar
            // 
            this.Descripcion = "Nuevo";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = zControls.Properties.Resources.agregar_01;
            this.ImgDisabled = zControls.Properties.Resources.agregar_03;
            this.ImgEnabled = zControls.Properties.Resources.agregar_01;
            this.ImgHover = zControls.Properties.Resources.agregar_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.ResumeLayout(false);
        }
    }
}
