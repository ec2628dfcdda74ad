using System;
using System.IO;
using TelviRex;
using TelviRex.ZenrilinDataExcel;
using Xunit;
using Xl = Microsoft.Office.Interop.Excel;

namespace EnterpriseApplications.Tests.Excel
{
    public class TelviRexTests : IDisposable
    {
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "telvirex-" + Guid.NewGuid().ToString("N"));

        public TelviRexTests() { Directory.CreateDirectory(carpeta); }

        public void Dispose() { Directory.Delete(carpeta, true); }

        /// <summary>A book with "Ventas" (header row, two rows, a date) and "Notas" (one column); con una hoja de una celda al inicio si se pide.</summary>
        private string Libro(bool conHojaDeUnaCelda = false)
        {
            var excel = new Xl.Application();
            Xl.Workbook libro = excel.Workbooks.Add();
            var ventas = (Xl.Worksheet)libro.Worksheets[1];
            ventas.Name = "Ventas";
            ventas.Range("A1:C3").set_Value(null, new object[,] { { "Cliente", "Total", "Fecha" }, { "Ana", 10.5, new DateTime(2024, 1, 31) }, { "Luis", 7.0, new DateTime(2024, 2, 1) } });
            var notas = (Xl.Worksheet)libro.Worksheets.Add(After: ventas);
            notas.Name = "Notas";
            notas.Range("A1:A2").set_Value(null, new object[,] { { "Nota" }, { "pagado" } });
            if (conHojaDeUnaCelda)
            {
                var sola = (Xl.Worksheet)libro.Worksheets.Add(Before: ventas);
                sola.Name = "Solo & único";
                sola.Range("A1").set_Value(null, "solo");
            }
            string ruta = Path.Combine(carpeta, "libro.xlsx");
            libro.SaveAs(ruta);
            excel.Quit();
            return ruta;
        }

        [Fact]
        public void Text_helpers_write_append_read_and_encode_a_file()
        {
            var h = new Herramientas();
            string ruta = Path.Combine(carpeta, "t.txt"), error;
            Assert.True(h.EscribirTexto(ruta, "uno", out error));
            Assert.True(h.AdicionarTexto(ruta, "dos", true, out error));
            Assert.True(h.AdicionarTextoLite(ruta, "tres", out error));
            Assert.Equal("uno" + Environment.NewLine + "dos" + Environment.NewLine + "tres", h.LeerTexto(ruta, out error));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(ruta)), h.ConvertToBase64(ruta, out error));
            Assert.Equal("", h.LeerTexto(Path.Combine(carpeta, "no.txt"), out error));
            Assert.StartsWith("No se ha encontrado la ruta", error);
        }

        [Fact]
        public void VB6_matrix_is_read_with_dimension_1_as_rows()
        {
            string texto, error;
            // Dimension 0 holds the columns: {a,b} is the first column, so the rows are "a;c" and "b;d".
            Assert.True(new Herramientas().ConvertirMatrizEnTextoVB6(new object[,] { { "a", "b" }, { "c", "d" } }, ";", "|", out texto, out error));
            Assert.Equal("a;c|b;d|", texto);
        }

        [Fact]
        public void Workbook_sheets_become_DataSet_xml()
        {
            string error;
            var h = new Herramientas();
            string xml = h.LeerHojasDocumentoExcel(Libro(), out error);
            Assert.Equal("", error);
            var doc = System.Xml.Linq.XElement.Parse(xml);
            Assert.Equal(new[] { "Ventas", "Notas" }, System.Linq.Enumerable.Select(doc.Elements("Hoja"), e => (string)e.Element("Nombre")));
            Assert.Contains("<Cliente>Luis</Cliente>", xml);
            Assert.Contains("<Nota>pagado</Nota>", h.LeerHojaExcel(Libro(), "notas", out error));
            Assert.Equal("", h.LeerHojaExcel(Libro(), "Otra", out error));
            Assert.Equal("La hoja no existe", error);

            // A one-cell sheet can't be read; its error stays even though the later sheets are read.
            xml = h.LeerHojasDocumentoExcel(Libro(true), out error);
            Assert.Equal("Solo & único", (string)System.Xml.Linq.XElement.Parse(xml).Element("Hoja").Element("Nombre"));
            Assert.Contains("<Nota>pagado</Nota>", xml);
            Assert.NotEqual("", error);
        }

        [Fact]
        public void Session_sets_and_reads_cells_of_the_selected_sheet()
        {
            string error;
            var datos = new DataExcel();
            datos.conectar(Libro(), out error);
            Assert.Equal("", error);
            datos.seleccionar_hoja_nombre("Ventas", out error);
            datos.setValor_a_Celdas("B3", "8", out error);
            Assert.Equal("Ana\t10.5\t20240131\rLuis\t8\t20240201", datos.getTexto("A2:#", out error).Replace(",", "."));
            datos.Fecha_formato_contabilidad = true;
            Assert.Equal("\r<2>\r\t<C>2024/01/31</C>\r</2>", datos.getXMl("C2", out error).Substring(35));
            datos.seleccionar_hoja_numero(2, out error);
            Assert.Equal("Nota\rpagado", datos.getTexto("A1:A2", out error));
            datos.CopiarToClipboard("A1:A2", out error);
            Assert.Equal("", error);
            datos.CopiarToClipboard("A1:", out error);
            Assert.NotEqual("", error);
            // Connecting again closes this session first; a book that can't be opened still closes.
            datos.conectar(Path.Combine(carpeta, "no.xlsx"), out error);
            Assert.NotEqual("", error);
            datos.close();
        }
    }
}
