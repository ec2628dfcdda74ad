using System.Drawing;

namespace zControls.zForms
{
    /// <summary>
    /// Ventana de ZReporte: contenedor MDI en el que FastReport abre la vista previa del reporte.
    /// </summary>
    public class FrmReportes : zForm
    {
        public FrmReportes()
        {
            this.IsMdiContainer = true;
            this.Name = "FrmReportes";
            this.Size = new Size(800, 600);
        }
    }
}
