extern alias zcontrols;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EnterpriseApplications.Tests.Support;
using zcontrols::zControls;
using zcontrols::zControls.Clases.Estados.EstadosZCalendario;
using static EnterpriseApplications.Tests.ZControls.ControlesComun;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>El mes de zCalendario desde ZeusFW_Llenar_zCalendario (database/50_controles.sql) y sus estados.</summary>
    [Collection("WinForms")]
    public class ControlesCalendarioTests : IDisposable
    {
        // Cierra los mensajes que mostraría un error: una prueba que falla termina en vez de esperar.
        private readonly Ui ui = new Ui();

        /// <summary>
        /// Disposes the Ui after each test.
        /// </summary>
        public void Dispose() { ui.Dispose(); }

        private class FormaAgenda : zForm
        {
            internal zCalendario zCalendario1 = new zCalendario();

            public FormaAgenda()
            {
                // Rojo is expected to paint a day Color.Red, as the assert below checks.
                zCalendario1.ListaEstadosZCalendario.Add(new EstadoZCalendario { NombreEstado = "Reservado", ColorEstado = ColorEst.Rojo });
                zCalendario1.ListaEstadosZCalendario.Add(new EstadoZCalendario { NombreEstado = "Libre", ColorEstado = ColorEst.Verde });
                Controls.Add(zCalendario1);
            }
        }

        [Fact]
        public void zCalendario_MuestraElMesYSusEstados()
        {
            using (FormaAgenda forma = Mostrar(new FormaAgenda()))
            {
                zCalendario calendario = forma.zCalendario1;
                Ui.Control<TextBox>(calendario, "zText1").Text = "2024";
                // Index 1 is February, as the getMes assert shows.
                Ui.Control<ComboBox>(calendario, "zComboBox1").SelectedIndex = 1;
                // Sorted by Posicion because the order of the Controls collection need not follow
                // the grid cells.
                zRadioButton[] dias = calendario.Controls.Find("zGroupBox1", false)[0].Controls.OfType<zRadioButton>().OrderBy(d => d.Posicion).ToArray();

                // Febrero de 2024 empieza en jueves (cuarta columna) y tiene 29 días.
                Assert.Equal("Febrero", calendario.getMes());
                // Thursday is the fourth column, so three four-space blank cells come before day
                // 01.
                Assert.Equal(new[] { "    ", "    ", "    ", "01", "02" }, dias.Take(5).Select(d => d.Text));
                // 3 blanks plus 29 days put day 29 at index 31, and index 32 is blank.
                Assert.Equal("29", dias[31].Text);
                Assert.Equal("    ", dias[32].Text);

                calendario.setEstadoaDia(14, "Reservado");
                Assert.Equal(Color.Red, dias.Single(d => d.Text == "14").BackColor);
                // The legend lists every state, even one that no day is using.
                Assert.Contains(calendario.Controls.Find("zGroupBox1", false)[0].Controls.OfType<zLabel>(), l => l.Text == "Libre");
            }
        }
    }
}
