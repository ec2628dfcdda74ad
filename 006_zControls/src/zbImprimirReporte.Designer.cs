namespace zControls
{
    partial class zbImprimirReporte
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        bool traducir = false;
        Clases.Estados.EstadosZBoton.ColeccionEstadosZBoton colEstadosZBoton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zbImprimirReporte
            // 
            this.Descripcion = "Imprimir";
            this.Image = ((System.Drawing.Image)(zControls.Properties.Resources.impresora_01));
            this.ImgDisabled = global::zControls.Properties.Resources.impresora_03;
            this.ImgEnabled = global::zControls.Properties.Resources.impresora_01;
            this.ImgHover = global::zControls.Properties.Resources.impresora_02;
            this.Click += new System.EventHandler(this.zbImprimirReporte_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.Dictionary<string, object> PropiedadesRpt =
          new System.Collections.Generic.Dictionary<string, object>();
        private System.Windows.Forms.ContextMenuStrip opciones = new System.Windows.Forms.ContextMenuStrip();
        private bool mostrarSubMenuOpciones = false;
        
    }
}
