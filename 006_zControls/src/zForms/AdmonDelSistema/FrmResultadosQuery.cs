using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace zControls.zForms.AdmonDelSistema
{
    /// <summary>
    /// Muestra en una grilla de solo lectura la tabla que devolvió un query especial.
    /// </summary>
    public class FrmResultadosQuery : Form
    {
        private DataGridView dgvResultados;

        public FrmResultadosQuery(DataTable resultados)
        {
            InitializeComponent();
            // The grid shows the passed table itself and, being read-only, never changes its rows.
            this.dgvResultados.DataSource = resultados;
        }

        private void InitializeComponent()
        {
            this.dgvResultados = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultados)).BeginInit();
            this.SuspendLayout();
            this.dgvResultados.AllowUserToAddRows = false;
            this.dgvResultados.AllowUserToDeleteRows = false;
            this.dgvResultados.Dock = DockStyle.Fill;
            this.dgvResultados.Name = "dgvResultados";
            this.dgvResultados.ReadOnly = true;
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.dgvResultados);
            this.Name = "FrmResultadosQuery";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Resultados";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultados)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
