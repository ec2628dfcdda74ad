/*
 * A ContextMenuStrip that can replace its Text with a translation from
 * Aplicacion.obtenerTraduccion. It also exposes a Traducir flag that the designer shows under
 * "ZTraduccion".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using zControls.Clases.Listas.FormatosColumnasZGrid;

namespace zControls
{
    public class zContextMenuStrip : ContextMenuStrip
    {
        public zContextMenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translation is on by default. ejecutarTraduccion itself does not read this flag.
        /// </summary>
        private bool traducir = true;
        private System.ComponentModel.IContainer components = null;


        #region Propiedades de Traduccion

        [Category("ZTraduccion")]
        [Description("True si desea que se traduzca cuando se cambie el idioma, False en caso contrario.")]
        public bool Traducir { get { return traducir; } set { traducir = value; } }
        
        #endregion


        public void ejecutarTraduccion()
        {
            decimal temp;
            // Empty text and text that parses as a decimal, such as "12.5", are left as they are.
            // Only other text is sent for translation.
            if (!String.IsNullOrEmpty(Text) && !Decimal.TryParse(Text, out temp))
            {
                String translatedText = Aplicacion.obtenerTraduccion(Text);
                // An empty or null translation keeps the current text instead of blanking it.
                if (!String.IsNullOrEmpty(translatedText)) Text = translatedText;
            }
        }

        /// <summary>
        /// The container built in InitializeComponent is disposed only on an explicit Dispose, not
        /// during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
