/*
 * A Label with a fixed bold font, transparent background and blue text that can replace its own
 * text with a translation from Aplicacion.obtenerTraduccion. The Traducir flag is only stored and
 * shown in the designer; ejecutarTraduccion does not read it.
 */
using System.Windows.Forms;
using System.ComponentModel;

using zControls.Clases.GruposZControls;

namespace zControls
{
    public class zLabel : Label
    {
        //Variable para guardar si se debe o no traducir este componente.
        private bool traducir = true;

        private System.ComponentModel.IContainer components = null;

        public zLabel()
        {
            InitializeComponent();

            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);            
        }

        #region Propiedades

        [Category("ZTraduccion"), Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir
        {
            get
            {
                return traducir;
            }
            set
            {
                traducir = value;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo que ejecuta la traduccion del texto del label.
        /// </summary>
        public void ejecutarTraduccion()
        {
            decimal tempDecimal;

            // Empty text and text that parses as a decimal, such as "12.5", are left untouched, so
            // numbers shown in a label never reach the translation lookup.
            if (!string.IsNullOrEmpty(this.Text) && !decimal.TryParse(this.Text, out tempDecimal))
            {
                string traduccion = Aplicacion.obtenerTraduccion(this.Text);
                // A null or empty translation keeps the current text instead of blanking the
                // label.
                if (!string.IsNullOrEmpty(traduccion))
                    this.Text = traduccion;
            }
        }

        #endregion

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
            // zLabel
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(50, 91, 137);
            this.ResumeLayout(false);
        }
    }
}
