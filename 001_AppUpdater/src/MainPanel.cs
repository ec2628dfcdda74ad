using System.Drawing;
using System.Windows.Forms;

namespace AppUpdater
{
    public class MainPanel : UserControl
    {
        private MainFormPresenter presenter;
        private Label lblDescripcion;
        private Button btnDescargar;
        private Button btnPosponer;

        public MainPanel(MainFormPresenter presenter)
        {
            Size = new Size(414, 171);
            this.presenter = presenter;

            lblDescripcion = new Label { Dock = DockStyle.Fill, Font = new Font(Font.FontFamily, 10f) };
            btnDescargar = new Button { Text = "Actualizar", Width = 100, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnPosponer = new Button { Text = "Posponer", Width = 100, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // RightToLeft puts the first added control at the right edge, so Posponer sits
            // rightmost and Actualizar to its left.
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            botones.Controls.Add(btnPosponer);
            botones.Controls.Add(btnDescargar);

            btnDescargar.Click += (sender, e) => this.presenter.StartDownload();
            btnPosponer.Click += (sender, e) => this.presenter.Pospone();

            // Added after the label, the buttons panel is docked first, so the Fill label takes
            // only the space above it.
            Controls.Add(lblDescripcion);
            Controls.Add(botones);
        }

        public string Descripcion
        {
            get { return lblDescripcion.Text; }
            set { lblDescripcion.Text = value; }
        }
    }
}
