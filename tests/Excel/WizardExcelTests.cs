extern alias zcontrols;
using EnterpriseApplications.Tests.Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WizardExcel;
using Xunit;
using Xl = Microsoft.Office.Interop.Excel;

namespace EnterpriseApplications.Tests.Excel
{
    /// <summary>Needs the database stand-in (database/services.sh start) and an X display.</summary>
    [Collection("WinForms")]
    public class WizardExcelTests : IDisposable
    {
        internal const string Cadena = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";
        private readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));

        public WizardExcelTests()
        {
            Directory.CreateDirectory(carpeta);
            Sql("INSERT INTO zenrilin_excel_perfil (nombre, crear) VALUES (@p, 1)", "P" + marca);
            Sql("INSERT INTO zenrilin_excel_usuario (usuario, perfil) VALUES (@p, @q), (@p || 'b', NULL)", "U" + marca, "P" + marca);
        }

        public void Dispose()
        {
            Sql("DELETE FROM zenrilin_excel_usuario WHERE usuario LIKE @p", "U" + marca + "%");
            Sql("DELETE FROM zenrilin_excel_perfil WHERE nombre = @p", "P" + marca);
            Directory.Delete(carpeta, true);
        }

        internal static DataTable Sql(string sql, params object[] valores)
        {
            using (var cn = new SqlConnection(Cadena))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue(i == 0 ? "@p" : "@q", valores[i]);
                cn.Open();
                var dt = new DataTable();
                using (var dr = cmd.ExecuteReader()) dt.Load(dr);
                return dt;
            }
        }

        private string Consulta { get { return "SELECT usuario, crear FROM zenrilin_excel_usuario WHERE usuario = 'U" + marca + "'"; } }

        [Fact]
        public void Wizard_lists_the_application_tables_and_builds_the_query_from_the_checked_columns()
        {
            var apps = new Dictionary<string, clsConexionAplicacion> { { "Excel", new clsConexionAplicacion("127.0.0.1", "enterprise", "public") } };
            using (var wizard = new frmWizardSQL("ana", apps, Cadena, false, false, null, true))
            {
                wizard.Show();
                TreeNode tabla = Ui.Control<TreeView>(wizard, "trvCampos").Nodes.Cast<TreeNode>().Single(n => n.Text == "zenrilin_excel_usuario");
                tabla.Nodes.Cast<TreeNode>().Single(n => n.Text == "usuario").Checked = true;
                tabla.Nodes.Cast<TreeNode>().Single(n => n.Text == "crear").Checked = true;
                Assert.Equal("SELECT zenrilin_excel_usuario.usuario, zenrilin_excel_usuario.crear FROM enterprise.public.zenrilin_excel_usuario",
                    Ui.Control<TextBox>(wizard, "txtQuery").Text);
                wizard.ConfirmarAlSalir = false;
            }
        }

        [Fact]
        public void COM_caller_opens_the_wizard_and_the_query_rows_reach_an_html_file()
        {
            string html = Path.Combine(carpeta, "q.html");
            using (var ui = new Ui()
                .Al<frmWizardSQL>(w =>
                {
                    Ui.Control<TextBox>(w, "txtQuery").Text = Consulta;
                    Ui.Control<Button>(w, "btnEjecutar").PerformClick();
                    w.ConfirmarAlSalir = false;
                    w.Close();
                })
                .Al<frmModoImpresion>(m =>
                {
                    Ui.Control<ComboBox>(m, "cbModoImpresion").SelectedItem = "Html";
                    Ui.Control<TextBox>(m, "txtNombreArchivo").Text = html;
                    Ui.Control<Button>(m, "btnEjecutar").PerformClick();
                }))
            {
                var com = new clsWizardCom { Usuario = "ana", CadenaConexion = Cadena };
                com.addConexiones("Excel", "127.0.0.1", "enterprise", "public");
                com.cargar();
                Assert.Equal(new[] { "El archivo fue exportado con éxito." }, ui.Mensajes);
            }
            string texto = File.ReadAllText(html);
            Assert.Contains("<td>usuario</td>", texto);
            Assert.Contains("<td>U" + marca + "</td>", texto);
        }

        /// <summary>Runs the query through frmModoImpresion in the given mode and returns it after its output is done.</summary>
        private void Salida(string modo, string archivo, object excel, Action<Form> enPantalla = null)
        {
            var ui = new Ui();
            if (enPantalla != null) ui.Al<Form>(enPantalla);
            using (ui)
            using (var cn = new SqlConnection(Cadena))
            {
                cn.Open();
                var modoImpresion = new frmModoImpresion(cn, Consulta, Cadena, false, false, excel);
                modoImpresion.Show();
                Ui.Control<ComboBox>(modoImpresion, "cbModoImpresion").SelectedItem = modo;
                Ui.Control<TextBox>(modoImpresion, "txtNombreArchivo").Text = archivo;
                Ui.Control<Button>(modoImpresion, "btnEjecutar").PerformClick();
                Assert.True(modoImpresion.IsDisposed, string.Join("; ", ui.Mensajes));
            }
        }

        [Fact]
        public void Mode_and_pivot_dialogs_hold_every_control_inside_a_window_within_their_maximum_size()
        {
            var excel = new Xl.Application();
            excel.Workbooks.Add();
            using (var ui = new Ui())
            using (var cn = new SqlConnection(Cadena))
            {
                cn.Open();
                foreach (zcontrols::zControls.zForm dialogo in new zcontrols::zControls.zForm[] { new frmModoImpresion(cn, Consulta, Cadena, true, false, excel),
                    new EvbeVik.frmParamPivotTable(excel, cn, Cadena, new DataTable(), Consulta) })
                {
                    dialogo.Show();
                    Assert.True(dialogo.Width <= dialogo.MaximumSize.Width && dialogo.Height <= dialogo.MaximumSize.Height, dialogo.Name + ": " + dialogo.Size);
                    foreach (Control control in dialogo.Controls.Cast<Control>().Where(c => c.Visible))
                        Assert.True(dialogo.ClientRectangle.Contains(control.Bounds), dialogo.Name + ": " + control.Name);
                    dialogo.ConfirmarAlSalir = false;
                    dialogo.Close();
                }
            }
        }

        [Fact]
        public void Query_rows_go_to_the_callers_Excel_a_text_file_and_a_screen_grid()
        {
            var excel = new Xl.Application();
            excel.Workbooks.Add();
            Salida("Excel", "", excel);
            Assert.Equal("usuario", ((Xl.Range)excel.Cells[1, 1]).get_Value());
            Assert.Equal("U" + marca, ((Xl.Range)excel.Cells[2, 1]).get_Value());
            Assert.Equal("0", ((Xl.Range)excel.Cells[2, 2]).get_Value());

            string txt = Path.Combine(carpeta, "q.txt");
            Salida("Texto", txt, null);
            Assert.Equal(new[] { "usuario    crear  ", "U" + marca + "  0      " }, File.ReadAllLines(txt));

            int filas = -1;
            Salida("Pantalla", "", null, pantalla =>
            {
                filas = Ui.Control<DataGridView>(pantalla, "grdResultado").Rows.Count;
                pantalla.Close();
            });
            Assert.Equal(1, filas);
        }

        [Fact]
        public void Administrator_saves_a_profiles_permissions_passes_them_to_its_users_and_reads_them_back()
        {
            var apps = new Dictionary<string, clsConexionAplicacion>();
            using (var ui = new Ui())
            using (var wizard = new frmWizardSQL("ana", apps, Cadena, false, false, null, true))
            {
                wizard.Show();
                var admin = new frmAdministrador();
                admin.Show();
                var perfiles = Ui.Control<DataGridView>(admin, "grdPerfil");
                DataGridViewRow perfil = perfiles.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Perfil"].Value == "P" + marca);
                // Clicks on the check boxes, as the user's: the stored Crear is taken away, Consultar is given.
                foreach (DataGridViewCell permiso in new[] { perfil.Cells["Crear"], perfil.Cells["Consultar"] })
                {
                    perfiles.CurrentCell = permiso;
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(perfiles, new object[] { new DataGridViewCellEventArgs(permiso.ColumnIndex, perfil.Index) });
                    perfiles.EndEdit();
                }
                // Leaving the grid commits the edited row to its table.
                perfiles.BindingContext[perfiles.DataSource].EndCurrentEdit();
                Ui.Control<RadioButton>(admin, "rdbUsuario").Checked = true;
                Ui.Control<Button>(admin, "btnGuardar").PerformClick();
                Assert.Equal(new[] { "El Query se ha Guardado Exitosamente." }, ui.Mensajes);

                admin = new frmAdministrador();
                admin.Show();
                Func<string, string, DataGridViewRow> fila = (grilla, nombre) => Ui.Control<DataGridView>(admin, grilla).Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells[grilla == "grdPerfil" ? "Perfil" : "Usuario"].Value == nombre);
                Assert.Equal(new object[] { false, false, true }, new[] { "Otorgar_permiso", "Crear", "Consultar" }.Select(c => fila("grdPerfil", "P" + marca).Cells[c].Value));
                Assert.Equal(new object[] { false, false, true }, new[] { "Otorgar_permiso", "Crear", "Consultar" }.Select(c => fila("grdUsuario", "U" + marca).Cells[c].Value));
                Assert.Equal(new object[] { false, false, false }, new[] { "Otorgar_permiso", "Crear", "Consultar" }.Select(c => fila("grdUsuario", "U" + marca + "b").Cells[c].Value));

                // Grids left without rows, as when the procedures return none: switching the view reports the failure, and saving still works.
                ui.Mensajes.Clear();
                Ui.Control<DataGridView>(admin, "grdPerfil").DataSource = null;
                Ui.Control<DataGridView>(admin, "grdUsuario").DataSource = null;
                Ui.Control<RadioButton>(admin, "rdbUsuario").Checked = true;
                Ui.Control<Button>(admin, "btnGuardar").PerformClick();
                Assert.StartsWith("Verifique el proceso: Actualización de usuarios.", ui.Mensajes[0]);
                Assert.Equal("El Query se ha Guardado Exitosamente.", ui.Mensajes[1]);
                wizard.ConfirmarAlSalir = false;
            }
        }
    }
}
