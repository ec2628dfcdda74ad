using System.Drawing;
using System.Windows.Forms;

namespace zControls
{
    /// <summary>
    /// Barra del menú principal de zFormInicio, con los colores de ZColorTable.
    /// </summary>
    public class zMenuBar : MenuStrip
    {
        public zMenuBar()
        {
            this.BackColor = Color.FromArgb(108, 141, 195);
            this.ForeColor = Color.White;
            this.Renderer = new ToolStripProfessionalRenderer(new ZColorTable(this));
        }
    }
}
