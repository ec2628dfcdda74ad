using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace AppUpdater
{
    public class ProgressPanel : UserControl
    {
        public MetroProgressBar ProgressBar;

        public Label TitleFileName;

        public ProgressPanel()
        {
            Size = new Size(414, 171);
            var lblDescargando = new Label { Text = "Descargando actualizaciones...", Location = new Point(0, 20), AutoSize = true };
            // Anchored left and right, so long file names get the full width when the panel is
            // resized.
            TitleFileName = new Label { Location = new Point(0, 45), Size = new Size(414, 20), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
            // The range is 0 to 100, so the value set here is a percentage.
            ProgressBar = new MetroProgressBar { Location = new Point(0, 70), Size = new Size(414, 25), Minimum = 0, Maximum = 100, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };

            Controls.Add(lblDescargando);
            Controls.Add(TitleFileName);
            Controls.Add(ProgressBar);
        }
    }
}
