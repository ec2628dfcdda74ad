namespace zControls
{
    partial class zRichTextBox
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // zRichTextBox
            // 
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(91)))), ((int)(((byte)(137)))));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zRichTextBox_KeyDown);
            this.Enter += new System.EventHandler(this.zRichTextBox_Enter);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.zRichTextBox_Validating);
            this.ResumeLayout(false);
        }

        #endregion




    }
}
