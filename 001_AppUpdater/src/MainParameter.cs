using System.Drawing;
using System.Windows.Forms;

namespace AppUpdater
{
    /// <summary>
    /// Shows message above a box for the update path; Aceptar hands the path to the presenter.
    /// </summary>
    public class MainParameter : UserControl
    {
        private MainFormPresenter presenter;
        private Label lblMensaje;
        private Button btnAceptar;

        public TextBox UrltextDownload;

        public MainParameter(MainFormPresenter presenter, string message)
        {
            Size = new Size(414, 171);
            this.presenter = presenter;

            lblMensaje = new Label { Text = message, Location = new Point(0, 0), Size = new Size(414, 50) };
            var lblUrl = new Label { Text = "Ruta de actualización:", Location = new Point(0, 60), AutoSize = true };
            UrltextDownload = new TextBox { Location = new Point(0, 80), Width = 414, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
            btnAceptar = new Button { Text = "Aceptar", Width = 100, Location = new Point(314, 120), Anchor = AnchorStyles.Top | AnchorStyles.Right };

            // The path is trimmed, so spaces typed or pasted around it never reach
            // ChangeParameter.
            btnAceptar.Click += (sender, e) => this.presenter.ChangeParameter(UrltextDownload.Text.Trim());

            Controls.Add(lblMensaje);
            Controls.Add(lblUrl);
            Controls.Add(UrltextDownload);
            Controls.Add(btnAceptar);
        }
    }
}
