using System;
using System.Drawing;
using System.Windows.Forms;

namespace zControls.zForms
{
    /// <summary>
    /// Copia (Ctrl+C) de las celdas seleccionadas de una zGrid: muestra el texto que se copiará
    /// y lo deja en el portapapeles con "Copiar".
    /// </summary>
    public class frmCopiarDeGrillaCTRL_C : Form
    {
        public zGrid mGrid;
        private TextBox txtContenido;
        private Button btnCopiar;

        public frmCopiarDeGrillaCTRL_C()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtContenido = new TextBox();
            this.btnCopiar = new Button();
            this.SuspendLayout();
            this.txtContenido.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtContenido.Location = new Point(12, 12);
            this.txtContenido.Multiline = true;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.ReadOnly = true;
            this.txtContenido.ScrollBars = ScrollBars.Both;
            this.txtContenido.Size = new Size(360, 200);
            this.txtContenido.WordWrap = false;
            this.btnCopiar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCopiar.Location = new Point(297, 220);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new Size(75, 23);
            this.btnCopiar.Text = "Copiar";
            this.btnCopiar.Click += new EventHandler(this.btnCopiar_Click);
            this.AcceptButton = this.btnCopiar;
            this.ClientSize = new Size(384, 255);
            this.Controls.Add(this.txtContenido);
            this.Controls.Add(this.btnCopiar);
            this.KeyPreview = true;
            this.Name = "frmCopiarDeGrillaCTRL_C";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Copiar de la grilla";
            this.Load += new EventHandler(this.frmCopiarDeGrillaCTRL_C_Load);
            this.KeyDown += new KeyEventHandler(this.frmCopiarDeGrillaCTRL_C_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Texto de las celdas seleccionadas, separado por tabuladores y líneas.
        /// </summary>
        public string obtenerContenido()
        {
            // GetClipboardContent returns null when no cell is selected, giving empty text.
            DataObject datos = mGrid == null ? null : mGrid.GetClipboardContent();
            return datos == null ? string.Empty : datos.GetText();
        }

        private void frmCopiarDeGrillaCTRL_C_Load(object sender, EventArgs e)
        {
            txtContenido.Text = obtenerContenido();
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so an empty selection leaves the
            // clipboard as it was.
            if (txtContenido.Text.Length > 0)
                Clipboard.SetText(txtContenido.Text);
            this.Close();
        }

        private void frmCopiarDeGrillaCTRL_C_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes Escape here from any control; the form has no CancelButton.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
