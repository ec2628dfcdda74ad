extern alias zcontrols;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EnterpriseApplications.Tests.Support;
using FastReport;
using zcontrols::zControls;
using zcontrols::zControls.Clases;
using zcontrols::zControls.Clases.GruposZBoton;
using zcontrols::zControls.Clases.GruposZControls;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    [Collection("WinForms")]
    public class AdminReportesTests : AdminBase
    {
        // Una forma de la aplicación con un campo que el reporte recibe como parámetro y su botón de imprimir.
        private class FormaVentas : zForm
        {
            internal zText zTextCliente = new zText { Name = "zTextCliente" };
            internal zCheckBox zCheckMayorista = new zCheckBox { Text = "Mayorista" };
            internal zbImprimirReporte zbImprimir = new zbImprimirReporte { Name = "zbImprimir" };

            public FormaVentas(string codigoReporte)
            {
                ConfirmarAlSalir = false;
                zTextCliente.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "rptVentas", TipoGrupo = TipoGrupo.ZReporte, NombreParametroReporte = "Cliente" });
                zCheckMayorista.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "rptVentas", TipoGrupo = TipoGrupo.ZReporte, NombreParametroReporte = "Tipo" });
                zbImprimir.ListaGruposZBoton.Add(new GrupoZBoton { NombreGrupo = "rptVentas", Procesar = true });
                ListaGrupos.Add(new grupozForm { NombreGrupo = "rptVentas", TipoGrupo = TipoGrupo.ZReporte, CodigoReporte = codigoReporte });
                Controls.AddRange(new Control[] { zTextCliente, zCheckMayorista, zbImprimir });
            }
        }

        [Fact]
        public void ReporteRegistradoSeMuestraConLosValoresDeLaForma()
        {
            string codigo = "RPT_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string carpeta = Path.Combine(Application.StartupPath, "Reportes");
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(Path.Combine(carpeta, codigo + ".frx"), "<Report ReportInfo.Name=\"Ventas\"><Dictionary><Parameter Name=\"Cliente\" DataType=\"System.String\"/><Parameter Name=\"Tipo\" DataType=\"System.String\"/></Dictionary>"
                + "<ReportPage Name=\"Page1\"><DataBand Name=\"Data1\"><TextObject Name=\"Text1\" Text=\"Ventas de [Cliente] ([Tipo])\"/></DataBand></ReportPage></Report>");
            try
            {
                using (FrmReportes registro = new FrmReportes { ConfirmarAlSalir = false })
                {
                    registro.Show();
                    Control<zBuscador>(registro, "zBuscador1").Text = codigo;
                    Control<zText>(registro, "zText1").Text = "Ventas por cliente";
                    Control<zCheckBox>(registro, "zCheckBox1").Checked = true;
                    Control<zText>(registro, "TxtNombreArchivo").Text = codigo + ".frx";
                    Control<zbGuardar>(registro, "zbGuardar1").PerformClick();
                }
                using (FormaVentas forma = new FormaVentas(codigo))
                {
                    forma.Show();
                    forma.zTextCliente.Text = "ACME";
                    forma.zbImprimir.PerformClick();
                    Form vista = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "VistaPrevia");
                    // La casilla sin marcar no manda su texto.
                    Assert.Contains("Ventas de ACME ()", vista.Controls.Find("texto", true).Single().Text);
                    vista.MdiParent.Dispose();
                }

                // Publicado en la base, se muestra desde su XML sin los botones que se deshabilitan.
                Assert.True(ZReporte.actualizarRptXML(new[] { codigo, Path.Combine(carpeta, codigo + ".frx") }));
                Assert.StartsWith("<Report", (string)Sql("SELECT ds_xml FROM zeusfw_reportes WHERE ds_codigo = @p0", codigo).Rows[0][0]);
                ZReporteFRNet.ImprimirRpt(ZReporteFRNet.PrepararReporte(codigo, true), new Dictionary<string, object> { { "Cliente", "XML" } }, PreviewButtons.Print);
                Form vistaXml = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "VistaPrevia");
                Assert.Contains("Ventas de XML", vistaXml.Controls.Find("texto", true).Single().Text);
                ToolStrip barra = (ToolStrip)vistaXml.Controls.Find("barra", true).Single();
                Assert.Equal(new[] { "Save", "Close" }, barra.Items.Cast<ToolStripItem>().Select(i => i.Name));
                vistaXml.MdiParent.Dispose();
            }
            finally
            {
                File.Delete(Path.Combine(carpeta, codigo + ".frx"));
                if (!Directory.EnumerateFileSystemEntries(carpeta).Any())
                    Directory.Delete(carpeta);
                Sql("DELETE FROM zeusfw_reportes WHERE ds_codigo = @p0", codigo);
            }
        }

        [Fact]
        public void CadaReporteConsultaConSuPropiaConexion()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "rpt" + Guid.NewGuid().ToString("N")), salida = Path.Combine(carpeta, "salida.txt");
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(Path.Combine(carpeta, "conexion.frx"), "<Report><Dictionary><MsSqlDataConnection Name=\"Conexion\" ConnectionString=\"\">"
                + "<TableDataSource Name=\"Datos\" SelectCommand=\"SELECT 'desde la base' AS ds_texto\"/></MsSqlDataConnection></Dictionary>"
                + "<ReportPage Name=\"Page1\"><DataBand Name=\"Data1\" DataSource=\"Datos\"><TextObject Name=\"Text1\" Text=\"[Datos.ds_texto]\"/></DataBand></ReportPage></Report>");
            ZReporte propio = new ZReporte(carpeta, "conexion.frx", "Propio", Conexion) { OcultarImpresionEnPantalla = true, ExportarArchivo = true, NombreArchivoExportar = salida };
            // Un reporte creado después, con otra conexión, no cambia la del primero.
            new ZReporte(carpeta, "conexion.frx", "Otro", "Data Source=127.0.0.1,1;Initial Catalog=enterprise;User ID=enterprise;Password=x;Connect Timeout=1");

            using (Ui ui = new Ui())
            {
                propio.mostrarRpt();
                Assert.Empty(ui.Mensajes);
            }
            Assert.Contains("desde la base", File.ReadAllText(salida));
            Directory.Delete(carpeta, true);
        }
    }
}
