using System;
using System.Windows.Forms;

namespace FRNetToVB6
{
    /// <summary>
    /// Picks a report file (.frx) and prints it or downloads it as PDF through General.
    /// </summary>
    public partial class FrmPublicarRpt : Form
    {
        public FrmPublicarRpt()
        {
            InitializeComponent();
            Icon = PublicFunctions.GetFormIcon(ApplicationType.ZENRILIN);
            picLogo.Image = PublicFunctions.GetFormLogo(ApplicationType.ZENRILIN);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "FastReport .Net|*.frx" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtReporte.Text = dlg.FileName;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // A new General per click, so filters, texts or injection never carry over from a
            // previous print.
            Ejecutar(() =>
            {
                General general = new General();
                general.EnviarAImpresora = true;
                general.MostrarImpresoras = true;
                general.OcultarImpresionEnPantalla = true;
                // Prints with the printer dialog and no preview; OcultarImpresionEnPantalla
                // suppresses the preview that true asks for.
                general.rptFromXml(txtReporte.Text, true);
            });
        }

        private void btnDescarga_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF|*.pdf" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Ejecutar(() => new General().ExportFromXmlToPDF(txtReporte.Text, false, dlg.FileName));
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any exception from the report shows as a warning box and the form stays open.
        /// </summary>
        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reportes FastReport.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
