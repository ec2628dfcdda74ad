using EnterpriseApplications.Tests.Support;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EvbeVik;
using Xunit;
using Xl = Microsoft.Office.Interop.Excel;

namespace EnterpriseApplications.Tests.Excel
{
    /// <summary>
    /// Shares the WinForms collection with the other form tests, so these run one at a time with
    /// them.
    /// </summary>
    [Collection("WinForms")]
    public class PivotTests
    {
        /// <summary>
        /// The dialog takes each pivot area as a ListView whose item texts are field names.
        /// </summary>
        private static ListView Lista(params string[] campos)
        {
            var lista = new ListView();
            foreach (string campo in campos) lista.Items.Add(campo);
            return lista;
        }

        private static Xl.XlPivotFieldOrientation Orientacion(Xl.PivotTable pt, string campo)
        {
            return ((Xl.PivotField)pt.PivotFields(campo)).Orientation;
        }

        /// <summary>
        /// The DataTable only supplies the column names; no rows are loaded into it.
        /// </summary>
        private static Xl.PivotTable Construir(string sql)
        {
            var dt = new DataTable();
            foreach (string c in new[] { "perfil", "usuario", "crear" }) dt.Columns.Add(c);
            var excel = new Xl.Application();
            excel.Workbooks.Add();
            using (var ui = new Ui())
            using (var cn = new SqlConnection(WizardExcelTests.Cadena))
            {
                cn.Open();
                // The lists fill the areas in order: perfil as page field, none in the second,
                // usuario as row field and crear as data field, as the orientation test checks.
                new frmParamPivotTable(excel, cn, WizardExcelTests.Cadena, dt, sql, "", Lista("perfil"), Lista(), Lista("usuario"), Lista("crear")).Show();
                // Any message box here means the dialog reported an error.
                Assert.Empty(ui.Mensajes);
            }
            var hoja = (Xl.Worksheet)excel.ActiveSheet;
            Assert.Equal("Pivot Table 1", hoja.Name);
            // The pivot goes on a new sheet, so the book holds two.
            Assert.Equal(2, excel.Worksheets.Count);
            return (Xl.PivotTable)hoja.PivotTables("Pivot Table 1");
        }

        [Fact]
        public void Pivot_dialog_builds_a_pivot_on_a_new_sheet_with_the_fields_in_their_areas()
        {
            string sql = "SELECT perfil, usuario, crear FROM zenrilin_excel_usuario";
            var pt = Construir(sql);
            // The table starts on row 3, leaving the rows above it for the page field.
            Assert.Equal(3, pt.TableDestination.Row);
            Assert.Equal(sql, pt.PivotCache().CommandText);
            // The cache connection is the OLE DB prefix with the ADO.NET connection string
            // appended unchanged.
            Assert.Equal("OLEDB;Provider=SQLOLEDB.1;Persist Security Info=True;" + WizardExcelTests.Cadena, pt.PivotCache().Connection);
            Assert.Equal(new[] { "xlPageField", "xlRowField", "xlDataField" }, new[] { "perfil", "usuario", "crear" }.Select(c => Orientacion(pt, c).ToString()));
        }

        [Fact]
        public void Picking_a_type_enables_its_styles_and_the_chosen_style_formats_the_pivot()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "usuario", "crear" }) dt.Columns.Add(c);
            var excel = new Xl.Application();
            excel.Workbooks.Add();
            using (var ui = new Ui())
            using (var cn = new SqlConnection(WizardExcelTests.Cadena))
            {
                cn.Open();
                var dialogo = new frmParamPivotTable(excel, cn, WizardExcelTests.Cadena, dt, "SELECT usuario, crear FROM zenrilin_excel_usuario");
                dialogo.Show();
                var estilo = Ui.Control<NumericUpDown>(dialogo, "txtNumUp");
                // Styles stay disabled until a type is chosen.
                Assert.False(estilo.Enabled);
                Ui.Control<ComboBox>(dialogo, "cmbTipo").SelectedItem = "Reporte";
                Assert.True(estilo.Enabled);
                // Style 3 with the "Reporte" type gives xlReport3, as checked below.
                estilo.Value = 3;
                Ui.Control<ListView>(dialogo, "LstFilas").Items.Add("usuario");
                Ui.Control<ListView>(dialogo, "LstDatos").Items.Add("crear");
                Ui.Control<Button>(dialogo, "btnEjecutar").PerformClick();
                Assert.Empty(ui.Mensajes);
            }
            Assert.Equal(Xl.XlPivotFormatType.xlReport3, ((Xl.PivotTable)((Xl.Worksheet)excel.ActiveSheet).PivotTables("Pivot Table 1")).Formato);
        }

        [Fact]
        public void A_statement_longer_than_254_characters_is_stored_and_the_cache_runs_it_by_number()
        {
            // The fixed text plus 250 'x' characters takes the statement well past 254 characters.
            string sql = "SELECT perfil, usuario, crear FROM zenrilin_excel_usuario WHERE usuario <> '" + new string('x', 250) + "'";
            string comando = (string)Construir(sql).PivotCache().CommandText;

            // Instead of the text, the cache calls the procedure with 'E' and the stored
            // statement's number.
            Assert.StartsWith("SP_SentenciaPivotTable 'E', ", comando);
            using (var cn = new SqlConnection(WizardExcelTests.Cadena))
            {
                cn.Open();
                // Running the stored command must return the statement's columns, perfil first.
                using (var lector = new SqlCommand(comando, cn).ExecuteReader())
                    Assert.Equal("perfil", lector.GetName(0));
            }
        }
    }
}
