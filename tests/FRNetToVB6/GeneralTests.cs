using System.IO;
using System.Linq;
using System.Windows.Forms;
using FRNetToVB6;
using Xunit;

namespace EnterpriseApplications.Tests.FRNetToVB6
{
    public class GeneralTests
    {
        [Fact]
        public void A_report_with_a_parameter_file_opens_its_preview_with_the_values_and_allowed_buttons()
        {
            string muestras = EnterpriseApplications.Tests.ValdeNor.ValdeNorTests.Muestras();
            // Inside a calling application (not external) the preview stays open beside it.
            General general = new General { IsExternalExecution = false };
            // Disables one preview button; the toolbar check below shows which buttons remain.
            general.addButtonDisable(0x0001);

            general.rptFromXmlParmasxml(Path.Combine(muestras, "parametros.xml"), true, Path.Combine(muestras, "ventas.frx"));

            Form vista = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "VistaPrevia");
            // The preview is always closed, so it cannot stay open into later tests.
            try
            {
                Assert.Equal("Ventas por cliente\r\nCliente: ACME   Anio: 2023", vista.Controls["texto"].Text);
                Assert.Equal(new[] { "Save", "Close" }, ((ToolStrip)vista.Controls["barra"]).Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
            finally
            {
                vista.Close();
            }
        }
    }
}
