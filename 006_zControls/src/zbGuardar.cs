/*
 * Provides a save button built on zBoton that loads its normal, hover and disabled images, sizes
 * itself to the image and defaults its action to MODIFICAR. On click, it finds the main container
 * and compares that container's active group with the groups listed on the button. For the
 * matching group, after a successful process, it can reset that group's controls, then moves focus
 * to the container's main field and shows a success message. The click depends on state kept in
 * the base class: habilitado, procesoExitoso and formulario.
 */
using System;
using System.Windows.Forms;
using zControls.Clases.GruposZControls;
using System.Xml.Serialization;
using zControls.Clases.GruposZBoton;
using zControls.Clases;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing;
using zControls.Properties;
using zControls.Clases.Estados.EstadosZBoton;

namespace zControls
{
    public class zbGuardar : zBoton
    {
        #region Variables de Objeto
        private bool traducir;
        private zControls.Clases.Estados.EstadosZBoton.ColeccionEstadosZBoton colEstadosZBoton;
        private bool resetForma = true;
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent runs first, and ConfigurarImagenes then sets the images again.
        /// configurarBoton reads Image to size the button, so it must run after the image is set.
        /// </summary>
        public zbGuardar()
            : base()
        {
            InitializeComponent();
            this.ConfigurarImagenes();
            configurarBoton();
            // Takes the base Traducir value once, at construction time.
            this.traducir = this.Traducir;
            this.colEstadosZBoton = this.ListaEstadosZBoton;
            // Keeps an Accion already set by the base and fills in MODIFICAR only when it is null
            // or empty.
            this.Accion = string.IsNullOrEmpty(Accion) ? "MODIFICAR" : Accion;
        }
        #endregion
        #region Propiedades
        [Description("True si reestablece los controles de la forma luego de ejecutar el metodo Procesar(), false en caso contrario.")]
        [Category("ZPropiedades")]
        public bool ResetForma
        {
            get { return resetForma; }
            set { resetForma = value; }
        }
        #endregion
        #region Metodos
        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            // The size follows the current image, so an image with different dimensions resizes
            // the button.
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;
            this.Text = "";
        }
        /// <summary>
        /// Configura las imagenes de cada uno de los estados del boton.
        /// </summary>
        private void ConfigurarImagenes()
        {
            this.Image = Resources.guardar_01;
            base.mImgEnabled = Resources.guardar_01;
            base.mImgMouseOver = Resources.guardar_02;
            base.mImgDisabled = Resources.guardar_03;
            this.Width = Resources.guardar_01.Width;
            this.Height = Resources.guardar_01.Height;
        }
        /// <summary>
        /// Metodo que activa/desactiva la traduccion.
        /// </summary>
        public new void ejecutarTraduccion()
        {
            base.ejecutarTraduccion();
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Each group listed on the button is compared by name with the container's active group,
        /// and only a match acts. When ResetForma is false, the entered data stays on the form
        /// after a successful save.
        /// </summary>
        private void zbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.habilitado)
                {
                    IzUserControlForm form = Aplicacion.BuscarContenedorPrincipal(this);
                    // Nothing happens when no main container is found or when the container has no
                    // active group.
                    if (form != null)
                    {
                        foreach (GrupoZBoton g in ListaGruposZBoton)
                        {
                            if (form.grupoActivo != null)
                            {
                                if (form.grupoActivo.NombreGrupo.Equals(g.NombreGrupo))
                                {
                                    if (this.procesoExitoso)
                                    {
                                        if (this.resetForma)
                                        {//Si se selecciono el parametro para eliminar los datos de la forma
                                            form.resetForm(g.NombreGrupo);                                           
                                        }
                                        form.setFocoF4Principal();
                                        formulario.mostrarMensaje("ExitoGuardarDatos", true, "exito", null);
                                    }                                       
                                    
                                }
                            }                            
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a warning box instead of escaping the event handler.
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Code generated by the Windows Form Designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            // zbGuardar
            // 
            this.Descripcion = "Guardar";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = global::zControls.Properties.Resources.guardar_01;
            this.ImgDisabled = global::zControls.Properties.Resources.guardar_03;
            this.ImgEnabled = global::zControls.Properties.Resources.guardar_01;
            this.ImgHover = global::zControls.Properties.Resources.guardar_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.Size = new System.Drawing.Size(35, 35);
            this.Click += new System.EventHandler(this.zbGuardar_Click);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
