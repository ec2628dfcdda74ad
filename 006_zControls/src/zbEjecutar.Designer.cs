namespace zControls
{
    partial class zbEjecutar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            // zbEjecutar
            //
            this.Descripcion = "Procesar";
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Image = global::zControls.Properties.Resources.procesar_01;
            this.ImgDisabled = global::zControls.Properties.Resources.procesar_03;
            this.ImgEnabled = global::zControls.Properties.Resources.procesar_01;
            this.ImgHover = global::zControls.Properties.Resources.procesar_02;
            this.MinimumSize = new System.Drawing.Size(35, 35);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
