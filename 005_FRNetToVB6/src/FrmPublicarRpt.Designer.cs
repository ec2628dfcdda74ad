namespace FRNetToVB6
{
    partial class FrmPublicarRpt
    {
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
            this.tsBarra = new System.Windows.Forms.ToolStrip();
            this.btnBuscar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnDescarga = new System.Windows.Forms.ToolStripButton();
            this.btnSalir = new System.Windows.Forms.ToolStripButton();
            this.lblReporte = new System.Windows.Forms.Label();
            this.txtReporte = new System.Windows.Forms.TextBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.tsBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tsBarra
            // 
            this.tsBarra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBuscar,
            this.btnImprimir,
            this.btnDescarga,
            this.btnSalir});
            this.tsBarra.Name = "tsBarra";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::FRNetToVB6.Properties.Resources.buscar_01_20x20;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::FRNetToVB6.Properties.Resources.imprimir_01;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnDescarga
            // 
            this.btnDescarga.Image = global::FRNetToVB6.Properties.Resources.descarga_01;
            this.btnDescarga.Name = "btnDescarga";
            this.btnDescarga.Text = "Descargar PDF";
            this.btnDescarga.Click += new System.EventHandler(this.btnDescarga_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Image = global::FRNetToVB6.Properties.Resources.salir_01;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblReporte
            // 
            this.lblReporte.AutoSize = true;
            this.lblReporte.Location = new System.Drawing.Point(12, 40);
            this.lblReporte.Name = "lblReporte";
            this.lblReporte.Text = "Reporte (.frx):";
            // 
            // txtReporte
            // 
            this.txtReporte.Location = new System.Drawing.Point(12, 60);
            this.txtReporte.Name = "txtReporte";
            this.txtReporte.Size = new System.Drawing.Size(360, 20);
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(12, 90);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(360, 60);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // FrmPublicarRpt
            // 
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.txtReporte);
            this.Controls.Add(this.lblReporte);
            this.Controls.Add(this.tsBarra);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmPublicarRpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Publicar Reporte";
            this.tsBarra.ResumeLayout(false);
            this.tsBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsBarra;
        private System.Windows.Forms.ToolStripButton btnBuscar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnDescarga;
        private System.Windows.Forms.ToolStripButton btnSalir;
        private System.Windows.Forms.Label lblReporte;
        private System.Windows.Forms.TextBox txtReporte;
        private System.Windows.Forms.PictureBox picLogo;
    }
}
