using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using FastReport;
using FastReport.Utils;
using Xunit;

namespace EnterpriseApplications.Tests.ValdeNor
{
    /// <summary>013's requests as the calling program sends them, on the README's sample report (run from 013_ValdeNor).</summary>
    public class ValdeNorTests
    {
        internal static string Muestras()
        {
            // Walks up from the test assembly's folder; if no ancestor holds the folder, Parent
            // becomes null and the loop throws.
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(ValdeNorTests).Assembly.Location));
            while (!Directory.Exists(Path.Combine(dir.FullName, "013_ValdeNor"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "013_ValdeNor", "samples");
        }

        static readonly Type Programa = typeof(global::ValdeNor.Program);

        // Main's own work without its message box: a failure comes back as the test's exception.
        static void Solicitar(string solicitud)
        {
            string actual = Environment.CurrentDirectory;
            // Request paths such as samples/ventas.frx are resolved from the 013_ValdeNor folder,
            // and the old directory is restored afterwards.
            Environment.CurrentDirectory = Path.GetDirectoryName(Muestras());
            try
            {
                Programa.GetMethod("ExecReportFromXmlInfo", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { solicitud });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception shows the report's own error, not the reflection
                // wrapper.
                throw ex.InnerException;
            }
            finally
            {
                Environment.CurrentDirectory = actual;
            }
        }

        static string Ejecutar(string solicitud)
        {
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            // Requests must name the output exactly ">ventas.pdf<" for it to be moved to a unique
            // temporary path.
            Solicitar(solicitud.Replace(">ventas.pdf<", ">" + pdf + "<"));
            // Latin-1 maps each byte to one character, so the PDF's text operators can be searched
            // as strings.
            string texto = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(pdf));
            File.Delete(pdf);
            Assert.StartsWith("%PDF-", texto);
            return texto;
        }

        static string Solicitud(string cuerpo)
        {
            // Printing, the printer list and hiding the screen preview are all turned off, leaving
            // the export as the only output.
            return "<ReporteFRNet><ConexionFRNet>Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise</ConexionFRNet>"
                + "<MatrixPrinter>0</MatrixPrinter><SendToPrinter>0</SendToPrinter><ShowPrinters>0</ShowPrinters><HidePrintOnScreen>0</HidePrintOnScreen>"
                + "<PrinterName/><MenuType>ZENRILIN</MenuType>" + cuerpo + "</ReporteFRNet>";
        }

        [Fact]
        public void The_sample_file_request_exports_the_pdf_with_the_parameter_file_and_the_listed_values()
        {
            string pdf = Ejecutar(File.ReadAllText(Path.Combine(Muestras(), "solicitud_ExportFromFileParamsToPDF.xml")));

            // Cliente from parametros.xml; Anio 2023 there, 2025 (Int32) in the request's list, which wins.
            Assert.Contains("(Cliente: ACME   Anio: 2025) Tj", pdf);
        }

        [Fact]
        public void An_export_takes_the_texts_and_the_disabled_buttons_of_the_request()
        {
            // The Boton values disable buttons whatever their case, as the mixed-case print and
            // EMAIL show.
            string pdf = Ejecutar(Solicitud("<TextObject name=\"Titulo\">Sales by customer</TextObject><Boton>print</Boton><Boton>EMAIL</Boton>"
                + "<InjectionType>None</InjectionType><Injected_StoredProcedure/><Injected_Parameter/><Injected_Query/>"
                + "<ExecutionType ExecutionType=\"ExportFromXmlToPDF\"/><ExportFromXmlToPDF><Archivo>samples/ventas.frx</Archivo><Mostrar>1</Mostrar>"
                + "<Archivo>ventas.pdf</Archivo></ExportFromXmlToPDF>"));

            Assert.Contains("(Sales by customer) Tj", pdf);
            // With no parameters given, the report's own defaults appear.
            Assert.Contains("(Cliente: Todos   Anio: 2024) Tj", pdf);
            // The request sets the global preview configuration, so later runs start from this
            // value.
            Assert.Equal(PreviewButtons.All & ~(PreviewButtons.Print | PreviewButtons.Email), Config.PreviewSettings.Buttons);
        }

        [Fact]
        public void The_parameter_list_gives_each_value_the_type_its_datatype_names()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<P><a name='b' datatype='Boolean'>true</a><a name='d' datatype='DOUBLE'>1.5</a><a name='m' datatype='Decimal'>2</a>"
                + "<a name='s' datatype='Int16'>3</a><a name='i' datatype='Int32'>4</a><a name='l' datatype='Int64'>5</a><a name='t' datatype='Date'>6</a></P>");
            object[] nombres = null, valores = null;
            // Invoke writes the out values back into this array, so they are read from args rather
            // than from the locals.
            object[] args = { doc.DocumentElement, nombres, valores };

            Programa.GetMethod("GetQueryParameters", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

            Assert.Equal(new object[] { "b", "d", "m", "s", "i", "l", "t" }, (object[])args[1]);
            // Type names match in any case, as DOUBLE shows; Date has no conversion of its own, so
            // 6 stays the string "6".
            Assert.Equal(new object[] { true, 1.5d, 2m, (short)3, 4, 5L, "6" }, (object[])args[2]);
        }

        [Fact]
        public void An_injected_procedure_gets_the_reports_default_year_and_feeds_the_rows_the_filter_matches()
        {
            // A random customer keeps this run's rows apart from earlier runs.
            string cliente = Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var cnn = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise"))
            {
                cnn.Open();
                var cmd = new SqlCommand("INSERT INTO frnet_ventas (ds_cliente, in_anio, producto, total) VALUES "
                    + "(@c, 2024, 'Cafe', 25.5), (@c, 2024, 'Te', 5), (@c, 2023, 'Azucar', 30)", cnn);
                cmd.Parameters.AddWithValue("@c", cliente);
                cmd.ExecuteNonQuery();
            }

            // The escaped &gt; makes the filter "total > 10".
            string pdf = Ejecutar(Solicitud("<SQLProcedureFilter>total &gt; 10</SQLProcedureFilter><InjectionType>Parameters</InjectionType>"
                + "<Injected_StoredProcedure>frnet_ventas_cliente</Injected_StoredProcedure><Injected_Parameter>Ventas</Injected_Parameter><Injected_Query/>"
                + "<ExecutionType ExecutionType=\"ExportFromXmlParmasToPDF\"/><ExportFromXmlParmasToPDF><Archivo>samples/ventas.frx</Archivo><Mostrar>1</Mostrar>"
                + "<Parametros><P name=\"Cliente\" datatype=\"String\">" + cliente + "</P></Parametros>"
                + "<Archivo>ventas.pdf</Archivo></ExportFromXmlParmasToPDF>"));

            // Anio is the report's default, 2024: the procedure leaves out 2023's Azucar; the filter keeps only Cafe.
            Assert.Contains("(Cliente: " + cliente + "   Anio: 2024) Tj", pdf);
            // Totals are printed with two decimals.
            Assert.Contains("(Cafe   25.50) Tj", pdf);
            Assert.DoesNotContain("(Te ", pdf);
            Assert.DoesNotContain("Azucar", pdf);
        }
    }
}
