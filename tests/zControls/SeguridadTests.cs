extern alias zcontrols;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.Clases;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    using AppDatabase = zcontrols::AppDatabase;

    /// <summary>
    /// Las formas de seguridad de AdmonDelSistema contra el stand-in de SQL Server (database/services.sh start), como las
    /// usa quien entra al programa: cada forma abierta, sus grupos por sus botones. Los datos llevan el prefijo T7.
    /// </summary>
    [Collection("WinForms")]
    public class SeguridadTests : IDisposable
    {
        const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";
        readonly int idPerfil, idRol, idUsuario;

        public SeguridadTests()
        {
            // Clears leftovers from a run that stopped before cleanup, so inserting the unique T7
            // codes does not fail.
            Dispose();
            AppDatabase.SaveConnection(Conexion);
            Sql("INSERT INTO zeusfw_acciones (ds_codigo, ds_titulo) VALUES ('T7_ACCION', 'T7 Acción')");
            idPerfil = (int)Sql("INSERT INTO zeusfw_perfiles (ds_codigo, nm_nombre) VALUES ('T7_PERFIL', 'T7 Perfil') RETURNING id_perfil");
            idRol = (int)Sql("INSERT INTO zeusfw_roles (ds_codigo, ds_role) VALUES ('T7_ROL', 'T7 Rol') RETURNING id_role");
            idUsuario = (int)Sql("INSERT INTO zeusfw_usuarios (ds_codigo, ds_login, ds_contrasena, id_perfil, id_role) SELECT 'T7_USR', 't7_usr', 'x', p.id_perfil, r.id_role"
                + " FROM zeusfw_perfiles p, zeusfw_roles r WHERE p.ds_codigo = 'T7_PERFIL' AND r.ds_codigo = 'T7_ROL' RETURNING id_usuario");
            Aplicacion.setUsuarioActual(new Dictionary<string, object> { { "id_usuario", idUsuario } });
            Aplicacion.setAccionesUsuarioActual(new List<string> { "CREAR", "MODIFICAR", "BORRAR" });
        }

        public void Dispose()
        {
            // Users are deleted before the roles and profiles they point to, and child menus
            // before their parents. Error rows that mention T7 are removed too.
            Sql("DELETE FROM zeusfw_usuarios WHERE ds_codigo LIKE 'T7%'; DELETE FROM zeusfw_roles WHERE ds_codigo LIKE 'T7%';"
                + " DELETE FROM zeusfw_menus WHERE ds_codigo LIKE 'T7%' AND id_padre IS NOT NULL; DELETE FROM zeusfw_menus WHERE ds_codigo LIKE 'T7%';"
                + " DELETE FROM zeusfw_perfiles WHERE ds_codigo LIKE 'T7%'; DELETE FROM zeusfw_acciones WHERE ds_codigo LIKE 'T7%'; DELETE FROM zeusfw_errores WHERE ds_mensaje_error LIKE '%T7%'");
        }

        /// <summary>
        /// Returns the first column of the first row, or null when no row comes back; the tests use
        /// that null to check that a row is absent.
        /// </summary>
        static object Sql(string sql)
        {
            using (SqlConnection cn = new SqlConnection(Conexion))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        static T Campo<T>(object o, string nombre)
        {
            // GetField does not return private fields declared on a base type, so the loop walks
            // up the hierarchy.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            // A renamed designer field fails here with its name, instead of as a later null
            // reference.
            throw new MissingFieldException(nombre);
        }

        static string Mensaje(zForm f) => Campo<zLabel>(f, "LabelMensaje").Text;

        static T Abrir<T>(T f, Form mdi = null) where T : zForm
        {
            f.ConfirmarAlSalir = false;
            f.MdiParent = mdi;
            f.Show();
            return f;
        }

        [Fact]
        public void Perfiles_CreaNavegaCambiaYElimina()
        {
            using (FrmPerfiles f = Abrir(new FrmPerfiles()))
            {
                zBuscador codigo = Campo<zBuscador>(f, "zBuscador1");
                zText nombre = Campo<zText>(f, "zText1");
                zbAdelante siguiente = Campo<zbAdelante>(f, "zbAdelante1");
                // Next stays disabled until a record is loaded.
                Assert.False(siguiente.habilitado);

                codigo.Text = "T7_P1";
                codigo.consultar("perfiles");
                Assert.Equal("Insertar", f.nombreEstadoActual);
                // Saving without a name shows the required-control message and writes no row.
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                Assert.Contains(Aplicacion.obtenerTraduccion("ControlRequerido"), Mensaje(f));
                Assert.Null(Sql("SELECT 1 FROM zeusfw_perfiles WHERE ds_codigo = 'T7_P1'"));

                nombre.Text = "Primero";
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                Assert.Contains(Aplicacion.obtenerTraduccion("ExitoGuardarDatos"), Mensaje(f));
                codigo.Text = "T7_P2";
                codigo.consultar("perfiles");
                nombre.Text = "Segundo";
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();

                codigo.Text = "T7_P1";
                codigo.consultar("perfiles");
                Assert.Equal("Actualizar", f.nombreEstadoActual);
                Assert.True(siguiente.habilitado);
                Assert.Equal("Primero", nombre.Text);
                siguiente.PerformClick();
                Assert.Equal("T7_P2", codigo.Text);
                Assert.Equal("Segundo", nombre.Text);

                nombre.Text = "Cambiado";
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                Assert.Equal("Cambiado", Sql("SELECT nm_nombre FROM zeusfw_perfiles WHERE ds_codigo = 'T7_P2'"));
                codigo.Text = "T7_P2";
                Assert.True(f.procesar("perfiles", false, "D"));
                Assert.Null(Sql("SELECT 1 FROM zeusfw_perfiles WHERE ds_codigo = 'T7_P2'"));
            }
        }

        [Fact]
        public void Roles_GuardaLasAccionesMarcadas()
        {
            using (FrmRole f = Abrir(new FrmRole()))
            {
                zBuscador codigo = Campo<zBuscador>(f, "zBuscador1");
                zCheckedList acciones = Campo<zCheckedList>(f, "zCheckedList1");
                codigo.Text = "T7_R1";
                codigo.consultar("roles");
                Campo<zText>(f, "zText1").Text = "Consulta";
                // The action is looked up by title because its position depends on the other
                // actions in the database. Single relies on Dispose having removed any earlier T7
                // action.
                int accion = Enumerable.Range(0, acciones.Items.Count).Single(i => ((DataRowView)acciones.Items[i])["ds_titulo"].ToString() == "T7 Acción");
                acciones.SetItemChecked(accion, true);
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();

                codigo.Text = "T7_R1";
                codigo.consultar("roles");
                Assert.Equal("Consulta", Campo<zText>(f, "zText1").Text);
                Assert.Equal(new[] { "T7 Acción" }, acciones.CheckedItems.Cast<DataRowView>().Select(r => r["ds_titulo"].ToString()));
            }
        }

        [Fact]
        public void Usuarios_GuardaElMd5QueEsperaElLogin()
        {
            using (FrmUsuarios f = Abrir(new FrmUsuarios()))
            {
                zBuscador codigo = Campo<zBuscador>(f, "zBuscador1");
                codigo.Text = "T7_U1";
                codigo.consultar("usuarios");
                Campo<zText>(f, "zText1").Text = "Usuaria T7";
                Campo<zText>(f, "zText2").Text = "t7@example.com";
                Campo<zText>(f, "zText6").Text = "t7_u1";
                Campo<zText>(f, "zText5").Text = "clave7";
                Campo<zText>(f, "zText4").Text = "clave7";
                // The ids are the T7 profile and role created in the constructor.
                Campo<zComboBox>(f, "zComboBox1").SelectedValue = idPerfil;
                Campo<zComboBox>(f, "zComboBox2").SelectedValue = idRol;
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                Assert.Contains(Aplicacion.obtenerTraduccion("ExitoGuardarDatos"), Mensaje(f));

                // Otro usuario con el mismo login: el procedimiento lo rechaza y la forma lo dice en su barra.
                codigo.Text = "T7_U2";
                codigo.consultar("usuarios");
                Campo<zText>(f, "zText1").Text = "Otra";
                Campo<zText>(f, "zText2").Text = "otra@example.com";
                // "T7_USR" clashes with the stored 't7_usr', so the login check ignores case.
                Campo<zText>(f, "zText6").Text = "T7_USR";
                Campo<zText>(f, "zText5").Text = "x";
                Campo<zText>(f, "zText4").Text = "x";
                Campo<zComboBox>(f, "zComboBox1").SelectedValue = idPerfil;
                Campo<zComboBox>(f, "zComboBox2").SelectedValue = idRol;
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                Assert.Contains("ya lo tiene otro usuario", Mensaje(f));
                Assert.Null(Sql("SELECT 1 FROM zeusfw_usuarios WHERE ds_codigo = 'T7_U2'"));
            }
            // Runs after the form is closed. The login only finds the user if the form stored the
            // md5 hex of the password that getMd5 produces.
            Dictionary<string, object> fila = new AppDatabase(Conexion).ZeusFW_Users_Login_Validate("t7_u1", new ClassMD5().getMd5("clave7")).GetRow();
            Assert.Equal(Sql("SELECT id_usuario FROM zeusfw_usuarios WHERE ds_codigo = 'T7_U1'"), fila["id_usuario"]);
        }

        [Fact]
        public void ElementoMenu_AlGuardarApareceEnElMenuDelPerfil()
        {
            using (zFormInicio inicio = new zFormInicio())
            {
                inicio.Show();
                using (FrmElementoMenu f = Abrir(new FrmElementoMenu(), inicio))
                {
                    zBuscador codigo = Campo<zBuscador>(f, "zBuscador1");
                    codigo.Text = "T7_M1";
                    codigo.consultar("GrupoElementoMenu");
                    Campo<zComboBox>(f, "zComboBoxTipo").SelectedIndex = 0;
                    Campo<zComboBox>(f, "zComboBoxPadre").SelectedIndex = 0;
                    Campo<zText>(f, "zTextNombre").Text = "T7 Menú";
                    Campo<zComboBox>(f, "zComboBoxForm").SelectedItem = typeof(FrmPerfiles).FullName;
                    // K together with the Shift box gives the Shift+K shortcut checked below.
                    Campo<zComboBox>(f, "zComboBoxAcceso").SelectedItem = "K";
                    Campo<zCheckBox>(f, "zCheckBoxShift").Checked = true;
                    Campo<zCheckBox>(f, "zCheckBoxActivar").Checked = true;
                    zCheckedList perfiles = Campo<zCheckedList>(f, "ListaPerfiles");
                    perfiles.SetItemChecked(Enumerable.Range(0, perfiles.Items.Count).Single(i => ((DataRowView)perfiles.Items[i])["nm_nombre"].ToString() == "T7 Perfil"), true);
                    Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
                }
                // After saving, the item shows up in the bar of the already open main window.
                ToolStripMenuItem item = Campo<zMenuBar>(inicio, "zMenuBar1").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "T7 Menú");
                Assert.Equal(Keys.Shift | Keys.K, item.ShortcutKeys);
            }
        }

        [Fact]
        public void MenusPerfil_AsignaLosMenusMarcados()
        {
            // A menu with no parent. Only this one is checked, so it is the only menu the T7
            // profile gets.
            int idMenu = (int)Sql("INSERT INTO zeusfw_menus (ds_codigo, ds_titulo) VALUES ('T7_M2', 'T7 Otro') RETURNING id_menu");
            using (FrmAddMenus_Perfil f = Abrir(new FrmAddMenus_Perfil()))
            {
                zBuscador codigo = Campo<zBuscador>(f, "zBuscador1");
                codigo.Text = "T7_PERFIL";
                codigo.consultar("menu_perfiles");
                Assert.Equal("T7 Perfil", Campo<zText>(f, "zText1").Text);
                zTreeView arbol = Campo<zTreeView>(f, "zTreeView1");
                arbol.Nodes[0].Nodes.Cast<zNodo>().Single(n => n.IdNodo == idMenu).Checked = true;
                Campo<zbGuardar>(f, "zbGuardar1").PerformClick();
            }
            DataTable menu = new AppDatabase(Conexion).ZeusFW_Menu_Get(idUsuario, "es").GetToData().Tables[0];
            Assert.Equal(new[] { "T7 Otro" }, menu.Rows.Cast<DataRow>().Select(r => r["ds_titulo"].ToString()));
        }

        [Fact]
        public void Busqueda_F4DevuelveElCodigoElegido()
        {
            // A second user whose login "t7_otro" does not contain "t7_us", so the search matches
            // only t7_usr.
            Sql("INSERT INTO zeusfw_usuarios (ds_codigo, ds_login, ds_contrasena) VALUES ('T7_OTRO', 't7_otro', 'x')");
            using (FrmBusqueda f = new FrmBusqueda { Buscador = "ZeusFW_Usuarios" })
            {
                f.Show();
                Campo<zText>(f, "textBox1").Text = "t7_us";
                Campo<Button>(f, "BtnBuscar").PerformClick();
                DataGridView grilla = Campo<DataGridView>(f, "dataGridView1");
                Assert.Equal(1, grilla.Rows.Count);
                grilla.CurrentCell = grilla.Rows[0].Cells[1];
                MethodInfo dobleClic = typeof(FrmBusqueda).GetMethod("dataGridView1_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Un doble clic en el encabezado (ordenar o ajustar la columna) no elige la fila.
                dobleClic.Invoke(f, new object[] { grilla, new MouseEventArgs(MouseButtons.Left, 2, grilla.GetCellDisplayRectangle(1, -1, false).X + 5, 5, 0) });
                Assert.Null(f.varAuxiliar);
                // EventArgs.Empty counts as a double click on the current cell. It returns the
                // code in varAuxiliar and the other columns in valores.
                dobleClic.Invoke(f, new object[] { grilla, EventArgs.Empty });
                Assert.Equal("T7_USR", f.varAuxiliar);
                Assert.Equal("t7_usr", f.valores["Login"]);
            }
        }
    }
}
