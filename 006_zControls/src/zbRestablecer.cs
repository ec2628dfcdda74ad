/*
 * Refresh button built on zBoton that loads the refrescar images and sizes itself to the first
 * one. Its funcionAdicional override writes each of its group names in turn into the main
 * container's active group name, so with several groups the last one listed stays active. With no
 * groups, or no main container, the active group is left unchanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using zControls.Clases.Estados.EstadosZBoton;

namespace zControls
{
    public class zbRestablecer : zBoton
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
            // zbRestablecer
            // 
            Descripcion = "Reestablecer";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = global::zControls.Properties.Resources.refrescar_01;
            ImgDisabled = global::zControls.Properties.Resources.refrescar_03;
            ImgEnabled = global::zControls.Properties.Resources.refrescar_01;
            ImgHover = global::zControls.Properties.Resources.refrescar_03;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.ResumeLayout(false);

        }

        #endregion
        #region Constructor

        public zbRestablecer()
        {
            InitializeComponent();
            ConfigurarImagenes();
            // configurarBoton sizes the button from Image, which both earlier steps set to
            // refrescar_01.
            configurarBoton();
            traducir = this.Traducir;
            colEstadosZBoton = base.ListaEstadosZBoton;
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
            this.Image = zControls.Properties.Resources.refrescar_01;
            mImgEnabled = zControls.Properties.Resources.refrescar_01;
            mImgMouseOver = zControls.Properties.Resources.refrescar_02;
            // The inherited mImg fields hold the enabled, hover and disabled looks; refrescar_02
            // is the hover image assigned here.
            mImgDisabled = zControls.Properties.Resources.refrescar_03;
            this.Width = zControls.Properties.Resources.refrescar_01.Width;
            this.Height = zControls.Properties.Resources.refrescar_01.Height;
        }

        public override void funcionAdicional()
        {
            //funciones rutinarias
            try
            {
                IzUserControlForm vFormulario = Aplicacion.BuscarContenedorPrincipal(this);
                if (vFormulario != null)
                {
                    foreach (Clases.GruposZBoton.GrupoZBoton vGrupo in ListaGruposZBoton)
                    {
                        vFormulario.nombreGrupoActivo = vGrupo.NombreGrupo;
                    }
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
