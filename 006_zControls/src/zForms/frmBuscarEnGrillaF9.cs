using System;
using System.Drawing;
using System.Windows.Forms;

namespace zControls.zForms
{
    /// <summary>
    /// Búsqueda de texto en una zGrid (F9): cada "Buscar siguiente" lleva la celda actual a la
    /// siguiente celda visible que contiene el texto, dando la vuelta al final de la grilla.
    /// </summary>
    public class frmBuscarEnGrillaF9 : Form
    {
        /// <summary>
        /// The caller sets this before searching; while it is null, buscarSiguiente finds nothing.
        /// </summary>
        public zGrid mGrid;
        private TextBox txtBuscar;
        private Button btnBuscar;
        private Button btnCerrar;

        public frmBuscarEnGrillaF9()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtBuscar = new TextBox();
            this.btnBuscar = new Button();
            this.btnCerrar = new Button();
            this.SuspendLayout();
            this.txtBuscar.Location = new Point(12, 12);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(260, 20);
            this.btnBuscar.Location = new Point(116, 40);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.btnCerrar.DialogResult = DialogResult.Cancel;
            this.btnCerrar.Location = new Point(197, 40);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(75, 23);
            this.btnCerrar.Text = "Cerrar";
            this.AcceptButton = this.btnBuscar;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(284, 75);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscarEnGrillaF9";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Buscar en la grilla";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            if (!buscarSiguiente(txtBuscar.Text))
                MessageBox.Show("No se encontró \"" + txtBuscar.Text + "\".", "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Busca desde la celda siguiente a la actual; retorna false si ninguna celda lo contiene.
        /// </summary>
        public bool buscarSiguiente(string texto)
        {
            if (mGrid == null || string.IsNullOrEmpty(texto) || mGrid.ColumnCount == 0)
                return false;
            int columnas = mGrid.ColumnCount;
            int total = mGrid.RowCount * columnas;
            // Cells are numbered row by row: with 3 columns, row 2 column 1 is 7. No current cell
            // gives -1, so the search starts at cell 0.
            int inicio = mGrid.CurrentCell == null ? -1 : mGrid.CurrentCell.RowIndex * columnas + mGrid.CurrentCell.ColumnIndex;
            // Each cell is visited once, the current cell last; an empty grid gives total 0 and
            // skips the loop.
            for (int i = 1; i <= total; i++)
            {
                int pos = (inicio + i) % total;
                DataGridViewCell celda = mGrid.Rows[pos / columnas].Cells[pos % columnas];
                if (celda.Visible && celda.Value != null && celda.Value.ToString().IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    mGrid.CurrentCell = celda;
                    return true;
                }
            }
            return false;
        }
    }
}
