/*
 * A zBoton preset as an exit button with the "salir" images and the description "Salir". A click
 * closes the form that holds its parent. The base constructor attaches zBoton_Click before this
 * class attaches zbSalir_Click, so Procesar runs first and the close follows. funcionAdicional
 * also closes the window, so a group with Procesar false triggers a close during Procesar. The
 * constructor translates Text and Descripcion once, and only when Traducir is true.
 */
using System;
using System.Windows.Forms;

namespace zControls
{
    public class zbSalir : zBoton
    {
        private System.ComponentModel.IContainer components = null;
        private bool traducir;

        public zbSalir()
        {
            InitializeComponent();
            ConfigurarImagenes();
            configurarBoton();
            // Must come before ejecutarTraduccion, whose guard reads this field; Traducir defaults
            // to true in zBoton.
            traducir = Traducir;
            ejecutarTraduccion();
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
            // zbSalir
            // 
            this.Descripcion = "Salir";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Image = zControls.Properties.Resources.salir_01;
            this.ImgDisabled = zControls.Properties.Resources.salir_03;
            this.ImgEnabled = zControls.Properties.Resources.salir_01;
            this.ImgHover = zControls.Properties.Resources.salir_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.Click += new System.EventHandler(this.zbSalir_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This private method hides the base configurarBoton, so the button is sized exactly to
        /// its image with no extra margin.
        /// </summary>
        private void configurarBoton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(191,205,221);
            
            this.Width = this.Image.Width;
            this.Height = this.Image.Height;
            this.Text = "";
        }
        
        private void ConfigurarImagenes()
        {
            this.Image = zControls.Properties.Resources.salir_01;
            mImgEnabled = zControls.Properties.Resources.salir_01;
            mImgMouseOver = zControls.Properties.Resources.salir_02;
            mImgDisabled = zControls.Properties.Resources.salir_03;

            this.Width = zControls.Properties.Resources.salir_01.Width;
            this.Height = zControls.Properties.Resources.salir_01.Height;
        
        }


        /// <summary>
        /// Closes the form found from the parent; any exception, such as having no parent or no
        /// form, is swallowed.
        /// </summary>
        public void cerrarVentana()
        {
            try
            {
                this.Parent.FindForm().Close();
            }
            catch
            {
            }
        }


        #region Funciones adicionales

        public override void funcionAdicional()
        {
            cerrarVentana();
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so a call through a zBoton reference
        /// runs the base translation without this guard.
        /// </summary>
        public void ejecutarTraduccion()
        {
            if(traducir)
                base.ejecutarTraduccion();
        }
        
        

        #endregion

       
        #region eventos
        /// <summary>
        /// Runs after the base Click handler, because the base constructor registered its handler
        /// first.
        /// </summary>
        private void zbSalir_Click(object sender, EventArgs e)
        {
            cerrarVentana();
        }
        #endregion

    }
}
