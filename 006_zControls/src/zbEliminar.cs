/*
 * Delete button built on zBoton: it loads the eliminar images, sizes itself to the first image and
 * defaults Accion to "BORRAR". Its click handler acts only when the inherited confirmado flag is
 * set. For each of its groups whose name equals the main container's active group, it calls
 * setFocoF4Principal and, if the inherited procesoExitoso flag is set, calls resetForm for that
 * group and shows the ExitoEliminarDatos message. Exceptions appear in a warning box instead of
 * propagating.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using zControls.Clases.Estados.EstadosZBoton;

namespace zControls
{
    public class zbEliminar : zBoton
    {
        private IContainer components = null;
        #region Atributos
        /// <summary>
        /// Holds Traducir as read in the constructor.
        /// </summary>
        private bool traducir;
        private ColeccionEstadosZBoton colEstadosZBoton;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zbEliminar
            // 
            Descripcion = "Eliminar";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = global::zControls.Properties.Resources.eliminar_01;
            ImgDisabled = global::zControls.Properties.Resources.eliminar_03;
            ImgEnabled = global::zControls.Properties.Resources.eliminar_01;
            ImgHover = global::zControls.Properties.Resources.eliminar_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.Click += new System.EventHandler(this.zbEliminar_Click);
            this.ResumeLayout(false);

        }

        #endregion
        #region Constructor

        public zbEliminar()
        {
            InitializeComponent();
            ConfigurarImagenes();
            // configurarBoton sizes the button from Image, which both InitializeComponent and
            // ConfigurarImagenes set to eliminar_01.
            configurarBoton();
            traducir = this.Traducir;
            colEstadosZBoton = base.ListaEstadosZBoton;
            // Keeps any Accion the base class already set and otherwise uses "BORRAR"; a form's
            // designer code runs after this constructor and can still overwrite it.
            Accion = string.IsNullOrEmpty(Accion) ? "BORRAR" : Accion;
        }
        #endregion

        #region Metodos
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
            this.Image = zControls.Properties.Resources.eliminar_01;
            // The inherited mImg fields hold the enabled, hover and disabled looks; eliminar_02 is
            // the hover image.
            mImgEnabled = zControls.Properties.Resources.eliminar_01;
            mImgMouseOver = zControls.Properties.Resources.eliminar_02;
            mImgDisabled = zControls.Properties.Resources.eliminar_03;
            this.Width = zControls.Properties.Resources.eliminar_01.Width;
            this.Height = zControls.Properties.Resources.eliminar_01.Height;
        }

        private void zbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Without confirmation the handler returns without doing anything.
                if (confirmado)
                {
                    IzUserControlForm vFormulario = Aplicacion.BuscarContenedorPrincipal(this);
                    if (vFormulario != null)
                    {
                        foreach (Clases.GruposZBoton.GrupoZBoton vGrupo in ListaGruposZBoton)
                        {
                            // Several groups may share the active name, and each match repeats the
                            // steps.
                            if (vFormulario.grupoActivo.NombreGrupo.Equals(vGrupo.NombreGrupo))
                            {
                                vFormulario.setFocoF4Principal();
                                if (procesoExitoso)
                                {
                                    vFormulario.resetForm(vGrupo.NombreGrupo);
                                    formulario.mostrarMensaje("ExitoEliminarDatos", true, "exito", null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown in a warning message box and are not rethrown.
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
