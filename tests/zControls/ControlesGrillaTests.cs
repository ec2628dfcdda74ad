extern alias zcontrols;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.Clases.GruposZControls;
using zcontrols::zControls.Clases.Listas.FormatosColumnasZGrid;
using zcontrols::zControls.zForms;
using EnterpriseApplications.Tests.Support;
using static EnterpriseApplications.Tests.ZControls.ControlesComun;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>zGrid y zPaginacion llenados desde el stand-in de SQL Server.</summary>
    [Collection("WinForms")]
    public class ControlesGrillaTests : IDisposable
    {
        // Cierra los mensajes que mostraría un error: una prueba que falla termina en vez de esperar.
        private readonly Ui ui = new Ui();

        public void Dispose() { ui.Dispose(); }

        static ControlesGrillaTests()
        {
            // Three fixed sales rows. The clients table keeps 23 rows on every run, because IF NOT
            // EXISTS and ON CONFLICT make reruns add nothing.
            Sql(@"CREATE OR REPLACE FUNCTION test_ctl_ventas(op varchar DEFAULT NULL)
                  RETURNS TABLE (ds_cliente varchar, dt_fecha timestamp, am_total numeric) LANGUAGE sql AS
                  $$ VALUES ('Ana', timestamp '2024-03-05', 1234.5), ('Luis', timestamp '2024-04-10', 80),
                            ('Marta', timestamp '2024-05-20', 7.25) $$;
                  CREATE TABLE IF NOT EXISTS test_ctl_clientes (id_cliente integer PRIMARY KEY, ds_nombre varchar);
                  INSERT INTO test_ctl_clientes SELECT n, 'Cliente ' || n FROM generate_series(1, 23) n ON CONFLICT DO NOTHING;");
        }

        private class FormaVentas : zForm
        {
            internal zGrid zGrid1 = new zGrid();

            public FormaVentas()
            {
                ListaGrupos.Add(new grupozForm { NombreGrupo = "ventas", StoredProcedure = "test_ctl_ventas" });
                zGrid1.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "ventas", Columna = "0" });
                zGrid1.ListaFormatosColumnas.Add(new FormatosColumnasZGrid { NombreColumna = "dt_fecha", Formato = "dd/MM/yyyy", TipoDato = TipoDatoColumna.Fecha });
                zGrid1.ListaFormatosColumnas.Add(new FormatosColumnasZGrid { NombreColumna = "am_total", Formato = "N2", TipoDato = TipoDatoColumna.Numerico });
                zGrid1.Dock = DockStyle.Fill;
                Controls.Add(zGrid1);
            }
        }

        private static void Tecla(zGrid grilla, Keys tecla)
        {
            // OnKeyDown is protected; invoking it delivers the key to the grid even without focus.
            typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grilla, new object[] { new KeyEventArgs(tecla) });
        }

        [Fact]
        public void zGrid_CargaElResultadoConSusFormatos_F9Busca_CtrlCCopia_YExporta()
        {
            using (FormaVentas forma = Mostrar(new FormaVentas()))
            {
                zGrid grilla = forma.zGrid1;
                Assert.True(forma.procesar("ventas", false, "S"));
                // Subtracts the new-row placeholder when the grid has one.
                Assert.Equal(3, grilla.Rows.Count - (grilla.AllowUserToAddRows ? 1 : 0));
                // Enabled so the next assert also checks that the placeholder row is not exported.
                grilla.AllowUserToAddRows = true;
                // Splitting on "<row>" gives one more piece than there are rows: 4 pieces → 3
                // rows.
                Assert.Equal(3, grilla.GridToXML().Split(new[] { "<row>" }, StringSplitOptions.None).Length - 1);
                // dd/MM/yyyy shows timestamp 2024-03-05 as 05/03/2024.
                Assert.Equal("05/03/2024", grilla.Rows[0].Cells["dt_fecha"].FormattedValue);
                Assert.Equal(1234.5m.ToString("N2"), grilla.Rows[0].Cells["am_total"].FormattedValue);

                // F9: la ventana de búsqueda encuentra "luis" desde la primera celda; Ctrl+C muestra las celdas a copiar.
                grilla.CurrentCell = grilla.Rows[0].Cells[0];
                bool encontrado = false;
                string copiado = null, archivo = Path.GetTempFileName();
                // The handlers are registered before the keys are sent because the dialogs are
                // modal.
                ui.Al<frmBuscarEnGrillaF9>(d => { encontrado = d.buscarSiguiente("luis"); d.Close(); })
                  .Al<frmCopiarDeGrillaCTRL_C>(d => { copiado = Ui.Control<TextBox>(d, "txtContenido").Text; d.Close(); });
                Tecla(grilla, Keys.F9);
                Assert.True(encontrado);
                // Luis is the second row, index 1.
                Assert.Equal(1, grilla.CurrentCell.RowIndex);

                grilla.ClearSelection();
                grilla.Rows[2].Cells[0].Selected = true;
                Tecla(grilla, Keys.Control | Keys.C);
                // Trimmed because the copied text may carry separators or line breaks around the
                // cell.
                Assert.Equal("Marta", copiado?.Trim());

                // Exportar: las filas separadas por ";" como dice GridToExcel.
                grilla.GridToExcel(archivo);
                Assert.Equal(new[] { "Se creó el archivo correctamente." }, ui.Mensajes);
                string[] lineas = File.ReadAllLines(archivo);
                File.Delete(archivo);
                Assert.Equal("ds_cliente;dt_fecha;am_total", lineas[0]);
                Assert.StartsWith("Luis;", lineas[2]);
            }
        }

        private class FormaClientes : zForm
        {
            internal zGrid zGrid1 = new zGrid();
            internal zText zTextTabla = new zText();
            internal zPaginacion zPaginacion1 = new zPaginacion();

            public FormaClientes()
            {
                // The table name goes to the procedure as nm_tabla.
                zTextTabla.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "clientes", ParametroSP = "nm_tabla" });
                zTextTabla.Text = "test_ctl_clientes";
                zPaginacion1.Zgrid = zGrid1;
                zPaginacion1.GrupoPaginacion = "clientes";
                zPaginacion1.Dock = DockStyle.Bottom;
                zGrid1.Dock = DockStyle.Fill;
                Controls.AddRange(new Control[] { zGrid1, zTextTabla, zPaginacion1 });
            }
        }

        [Fact]
        public void zPaginacion_RecorreLasPaginasYMuestraElTotal()
        {
            using (FormaClientes forma = Mostrar(new FormaClientes()))
            {
                zPaginacion paginacion = forma.zPaginacion1;
                // A page size of 10 over 23 clients gives 3 pages: 10, 10 and 3 rows.
                Ui.Control<NumericUpDown>(paginacion, "zNumericUpDown1").Value = 10;
                string Pagina(string boton)
                {
                    Ui.Control<Button>(paginacion, boton).PerformClick();
                    // Lo que muestra la grilla: cada página es un nuevo llenado de sus columnas y filas.
                    DataGridViewRowCollection filas = forma.zGrid1.Rows;
                    // Count - 1 leaves out the new-row placeholder.
                    return paginacion.PaginaActual + "/" + paginacion.TotalPaginas + ": " + filas[0].Cells["ds_nombre"].Value + " (" + (filas.Count - 1) + ")";
                }

                Assert.Equal("1/3: Cliente 1 (10)", Pagina("zBoton1"));
                Assert.Equal("2/3: Cliente 11 (10)", Pagina("zbAdelante1"));
                Assert.Equal("3/3: Cliente 21 (3)", Pagina("zbAdelanteTope1"));
                // Moving forward from the last page stays on page 3.
                Assert.Equal("3/3: Cliente 21 (3)", Pagina("zbAdelante1"));
                Assert.Equal("2/3: Cliente 11 (10)", Pagina("zbAtras1"));
                Assert.Equal("1/3: Cliente 1 (10)", Pagina("zbAtrasTope1"));
            }
        }
    }
}
