using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using zControls;
using zControls.Lenguajes;

namespace zControls
{
    /// <summary>
    ///BarraZ Personalizado que contiene los botones necesarios para la interacción con un formulario dinámico.
    /// </summary>
    public partial class BarraZ : UserControl
    {

        /// <summary>
        ///Constructor por defecto
        /// </summary>
        public BarraZ()
        {
            InitializeComponent();
        }

        #region Propiedades
        /// <summary>
        /// Titulo que se muestra en la BarraZ.
        /// </summary>
        [Category("ZPropiedades"), Description("Titulo que se muestra en la BarraZ.")]
        public String Titulo
        {
            get { return this.lblTitulo.Text; }
            set { this.lblTitulo.Text = value; }
        }
        #endregion

        #region Implementacion
        /// <summary>
        ///Activar la animación del control.
        /// </summary>
        public void activarAnimacion()
        {
            // Any failure to create or start the thread is swallowed.
            try
            {
                //Creamos un Hilo el cual se encargara de realizar la animación del icono
                this.hilo = new Thread(new ThreadStart(cambiarImagen));
                // Every call starts a new thread and overwrites hilo.
                this.hilo.Start();
            }
            catch
            { }

        }

        /// <summary>
        ///Desactivar la animación del control
        /// </summary>
        public void desactivarAnimacion()
        {
            try
            {
                // If activarAnimacion never ran, hilo is null. The exception is swallowed and the
                // image reset below is skipped too. The thread only sets one image, so it is waited
                // for: Mono can crash when a thread is aborted while it loads the image.
                this.hilo.Join();
                // This puts back the resting icon that the designer assigns.
                this.zPictureBox1.Image = Properties.Resources.ZEUS1;
            }
            catch
            { }

        }

        ///<summary>
        ///Cambiar la imagen de la animación del control
        ///</summary>
        public void cambiarImagen()
        {
            this.zPictureBox1.Image = Properties.Resources.Zeus_01;
        }

        private void salir_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Aplicacion.obtenerTraduccion("PreguntaSalir"), Aplicacion.obtenerTraduccion("Salir"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
        }
        #endregion
    }
    #region [Hilo]
    public partial class BarraZ
    {
        /// <summary>
        ///Hilo utilizado para la animación del control
        /// </summary>
        public Thread hilo;
    }
    #endregion

}
