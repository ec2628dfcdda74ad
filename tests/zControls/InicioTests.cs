extern alias zcontrols;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EnterpriseApplications.Tests.Support;
using zcontrols::zControls;
using zcontrols::zControls.Clases;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>El arranque de 006 (database/10_seguridad.sql en el stand-in): el perfil de conexión de app.config,
    /// el login y el menú principal leído de la base.</summary>
    [Collection("WinForms")]
    public class InicioTests : IDisposable
    {
        const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";
        /// <summary>
        /// app.config sits next to the test binaries, where ZArchivoConfiguracion writes it.
        /// </summary>
        readonly string appConfig = Application.StartupPath + "\\app.config";
        readonly bool habiaAppConfig;
        /// <summary>
        /// A random suffix keeps the unique codes from colliding between runs.
        /// </summary>
        readonly string codigo = "prueba" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public InicioTests() { habiaAppConfig = File.Exists(appConfig); }

        public void Dispose()
        {
            // If app.config existed before the test, only this test's profile is removed.
            // Otherwise the file the test created is deleted whole.
            if (habiaAppConfig) ZArchivoConfiguracion.borrarConexion(codigo);
            else File.Delete(appConfig);
        }

        private class Ingreso : zFrmIngreso
        {
            /// <summary>
            /// Lets the test call Login_Validate with chosen credentials instead of typing into the
            /// form.
            /// </summary>
            public void Entrar(string login, string contrasena) { Login_Validate(login, contrasena); }
        }

        // Usuario = perfil = rol = acción = `codigo`, contraseña "clave" (md5 como en el README); menú Sistema > Perfiles (Ctrl+P), separador.
        private int CrearUsuario()
        {
            // A single statement with data-modifying CTEs. The child menus take m1's id as their
            // parent, and mp links the profile to the parent and to both children. ExecuteScalar
            // returns the new user's id.
            using (SqlConnection cn = new SqlConnection(Conexion))
            using (SqlCommand cmd = new SqlCommand(@"WITH
                p AS (INSERT INTO zeusfw_perfiles (ds_codigo, nm_nombre) VALUES (@c, @c) RETURNING id_perfil),
                r AS (INSERT INTO zeusfw_roles (ds_codigo, ds_role) VALUES (@c, @c) RETURNING id_role),
                a AS (INSERT INTO zeusfw_acciones (ds_codigo, ds_titulo) VALUES (@c, @c) RETURNING id_accion),
                ra AS (INSERT INTO zeusfw_roles_acciones SELECT r.id_role, a.id_accion FROM r, a),
                u AS (INSERT INTO zeusfw_usuarios (ds_codigo, ds_login, ds_contrasena, id_perfil, id_role)
                      SELECT @c, @c, md5('clave'), p.id_perfil, r.id_role FROM p, r RETURNING id_usuario),
                m1 AS (INSERT INTO zeusfw_menus (ds_codigo, ds_titulo, in_posicion) VALUES (@c || 'S', 'Sistema', 1) RETURNING id_menu),
                m2 AS (INSERT INTO zeusfw_menus (ds_codigo, ds_titulo, ds_tipo_menu, ds_form, in_posicion, ds_acceso_rapido_letra, ds_acceso_rapido_control, id_padre)
                       SELECT v.*, m1.id_menu FROM m1, (VALUES
                         (@c || 'P', 'Perfiles', 'zMenuItem', 'zControls.zForms.AdmonDelSistema.FrmPerfiles', 1, 'P', 'Control'),
                         (@c || 'X', '-', 'Separador', 'Ninguno', 2, 'Ninguna', '')) v RETURNING id_menu),
                mp AS (INSERT INTO zeusfw_menus_perfiles SELECT p.id_perfil, m.id_menu FROM p, (SELECT id_menu FROM m1 UNION ALL SELECT id_menu FROM m2) m)
                SELECT id_usuario FROM u", cn))
            {
                cmd.Parameters.AddWithValue("@c", codigo);
                cn.Open();
                return (int)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void LaCargaDeLaBaseDejaLosDatosDeArranqueParaDespuesDelPrimerUsuario()
        {
            // database/load.sh con un psql que anota los archivos que recibe.
            string carpeta = Path.Combine(Path.GetTempPath(), "psql" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            // The fake psql writes its arguments to "archivos". chmod is needed because
            // WriteAllText does not set the execute bit.
            File.WriteAllText(Path.Combine(carpeta, "psql"), "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/archivos\"\n");
            Process.Start("chmod", "+x " + Path.Combine(carpeta, "psql")).WaitForExit();
            ProcessStartInfo carga = new ProcessStartInfo("bash", Path.Combine(Path.GetDirectoryName(ValdeNor.ValdeNorTests.Muestras()), "..", "database", "load.sh")) { UseShellExecute = false };
            // The fake folder comes first in PATH, so load.sh runs this psql instead of any
            // installed one.
            carga.EnvironmentVariables["PATH"] = carpeta + ":" + carga.EnvironmentVariables["PATH"];
            // Waiting for the script ensures "archivos" exists before it is read.
            Process.Start(carga).WaitForExit();
            string archivos = File.ReadAllText(Path.Combine(carpeta, "archivos"));
            Directory.Delete(carpeta, true);

            Assert.Contains("-f 10_seguridad.sql", archivos);
            // Per the test's name, the seed_ files must not load, so startup data is left for
            // after the first user exists.
            Assert.DoesNotContain("seed_", archivos);
        }

        [Fact]
        public void ElPerfilDeConexionSeEscribeCifradoYSeLeeDeNuevo()
        {
            string[] leido = new string[8];
            using (Ui ui = new Ui())
            {
                ZArchivoConfiguracion.crearXMLBlanco();
                Assert.True(ZArchivoConfiguracion.crearConexion(codigo, "127.0.0.1,1433", "enterprise", "usr", "clave1", "App", "127.0.0.1", "ZeusComplementos", "seg", "clave2"));

                // The profile name never appears as plain text in the file, yet getConexiones
                // still lists it.
                Assert.DoesNotContain(codigo, File.ReadAllText(appConfig));
                Assert.Contains(codigo, ZArchivoConfiguracion.getConexiones());
                ZArchivoConfiguracion.mostrarConexion(codigo, out leido[0], out leido[1], out leido[2], out leido[3], out leido[4], out leido[5], out leido[6], out leido[7]);
                Assert.Empty(ui.Mensajes);
            }
            // Eight values come back in the order they were written. "App", the sixth argument to
            // crearConexion, is not among them.
            Assert.Equal(new[] { "127.0.0.1,1433", "enterprise", "usr", "clave1", "127.0.0.1", "ZeusComplementos", "seg", "clave2" }, leido);
        }

        [Fact]
        public void ElLoginValidaContraLaBaseYMuestraLaVentanaPrincipal()
        {
            int id = CrearUsuario();
            ZArchivoConfiguracion.crearXMLBlanco();
            ZArchivoConfiguracion.crearConexion(codigo, "127.0.0.1,1433", "enterprise", "enterprise", "enterprise", "Prueba");
            using (Ui ui = new Ui())
            using (Ingreso ingreso = new Ingreso())
            using (zFormInicio inicio = new zFormInicio())
            {
                ingreso._form_inicio = inicio;
                ingreso.Entrar(codigo, "mala");
                // A wrong password produces exactly this one message and leaves the main window
                // hidden.
                Assert.Equal(new[] { "Usuario o contraseña incorrectos." }, ui.Mensajes);
                Assert.False(inicio.Visible);

                // The upper-case login still matches, and getLoginActual keeps the case as typed.
                // Assert.Single checks that success added no message.
                ingreso.Entrar(codigo.ToUpper(), "clave");
                Assert.Single(ui.Mensajes);
                Assert.Equal(id, Aplicacion.getUsuarioActual()["id_usuario"]);
                Assert.Equal(codigo.ToUpper(), Aplicacion.getLoginActual());
                // The only action is the one created with the role, whose code is the test's own
                // codigo.
                Assert.Equal(new[] { codigo }, Aplicacion.getAccionesUsuarioActual());
                Assert.NotNull(Aplicacion.getParametrosSistema());
                Assert.True(inicio.Visible);
                Assert.False(ingreso.Visible);
            }
        }

        [Fact]
        public void ElMenuSeArmaDesdeLaBaseYAbreSuFormaDentroDeLaVentana()
        {
            int id = CrearUsuario();
            // The connection and the current user are set directly, so the menu is built without
            // going through the login.
            zcontrols::AppDatabase.SaveConnection(Conexion);
            Aplicacion.setUsuarioActual(new Dictionary<string, object> { { "id_usuario", id } });
            Aplicacion.setAccionesUsuarioActual(new List<string>());
            using (Ui ui = new Ui())
            using (zFormInicio inicio = new zFormInicio())
            {
                inicio.crearElementosDelMenu();

                ToolStripMenuItem sistema = (ToolStripMenuItem)inicio.MainMenuStrip.Items.Cast<ToolStripItem>().Single();
                Assert.Equal("Sistema", sistema.Text);
                zItemMenu perfiles = (zItemMenu)sistema.DropDownItems[0];
                Assert.Equal(Keys.Control | Keys.P, perfiles.ShortcutKeys);
                Assert.IsType<ToolStripSeparator>(sistema.DropDownItems[1]);
                // The separator row comes back as a ToolStripSeparator, and nothing else hangs
                // under Sistema.
                Assert.Equal(2, sistema.DropDownItems.Count);

                inicio.Show();
                perfiles.PerformClick();
                FrmPerfiles forma = Assert.IsType<FrmPerfiles>(inicio.MdiChildren.Single());
                Assert.Empty(ui.Mensajes);
                // This avoids a confirmation prompt when inicio closes its child form.
                forma.ConfirmarAlSalir = false;
            }
        }
    }
}
