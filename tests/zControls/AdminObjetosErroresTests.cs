extern alias zcontrols;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseApplications.Tests.Support;
using Xunit;
using zcontrols::zControls;
using zcontrols::zControls.Clases;
using zcontrols::zControls.Clases.GruposZControls;
using zcontrols::zControls.zForms.AdmonDelSistema;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>
    /// Tests in the WinForms collection do not run in parallel with one another.
    /// </summary>
    [Collection("WinForms")]
    public class AdminObjetosErroresTests : AdminBase
    {
        [Fact]
        public void ObjetosBaseDatosListaLoQueDifiereDeLaVersion()
        {
            // A random table name that does not exist, so the form must report it as missing.
            string tabla = "tabla_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // ds_codigo is expected as integer and is reported as a different type. ds_titulo is
            // expected as varchar, matches, and must not be listed.
            DataTable ids = Sql("INSERT INTO zeusfw_version_objetos (ds_tipo, ds_nombre, ds_columna, ds_tipo_dato) VALUES ('Tabla', @p0, NULL, NULL), "
                + "('Tabla', 'zeusfw_reportes', 'ds_codigo', 'integer'), ('Tabla', 'zeusfw_reportes', 'ds_titulo', 'varchar') RETURNING id_objeto", tabla);
            try
            {
                using (FrmObjetosBaseDatos forma = new FrmObjetosBaseDatos { ConfirmarAlSalir = false })
                {
                    forma.Show();
                    string[] filas = Control<zGrid>(forma, "zGrid1").Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()))).ToArray();
                    Assert.Contains("Tabla|" + tabla + "||No existe", filas);
                    Assert.Contains("Tabla|zeusfw_reportes|ds_codigo|Tipo distinto: character varying (se espera integer)", filas);
                    Assert.DoesNotContain(filas, f => f.Contains("|ds_titulo|"));
                }
            }
            finally
            {
                // Removes exactly the three inserted rows, using their returned ids.
                Sql("DELETE FROM zeusfw_version_objetos WHERE id_objeto IN (@p0, @p1, @p2) RETURNING id_objeto", ids.Rows[0][0], ids.Rows[1][0], ids.Rows[2][0]);
            }
        }

        // Una forma cuyo grupo llama a un procedimiento que falla con el estado que recibe.
        private class FormaError : zForm
        {
            internal zText zTextEstado = new zText();

            public FormaError(string procedimiento)
            {
                ConfirmarAlSalir = false;
                // The text box supplies in_estado to the procedure of the "error" group.
                zTextEstado.ListaGruposZControls.Add(new GrupoZControl { NombreGrupo = "error", ParametroSP = "in_estado" });
                ListaGrupos.Add(new grupozForm { NombreGrupo = "error", StoredProcedure = procedimiento });
                Controls.Add(zTextEstado);
            }
        }

        [Fact]
        public void ErrorDelProcedimientoMuestraElMensajeDeSuEstadoYQuedaRegistrado()
        {
            string procedimiento = "prueba_estado_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The DETAIL carries state=in_estado, so the form receives the state the test chose.
            Sql("CREATE FUNCTION " + procedimiento + "(op varchar DEFAULT NULL, in_estado integer DEFAULT 1) RETURNS void LANGUAGE plpgsql AS $$ "
                + "BEGIN RAISE EXCEPTION '% con estado %', op, in_estado USING DETAIL = 'state=' || in_estado; END $$");
            using (FormaError forma = new FormaError(procedimiento))
            {
                forma.Show();
                Label mensaje = Control<Label>(forma, "LabelMensaje");
                forma.zTextEstado.Text = "1";
                Assert.False(forma.procesar("error", false, procedimiento));
                Assert.StartsWith("*" + procedimiento + " con estado 1", mensaje.Text);
                // State 1 shows the message in red. State 2 must show it in another color.
                Assert.Equal(Color.Red, mensaje.ForeColor);
                forma.zTextEstado.Text = "2";
                forma.procesar("error", false, procedimiento);
                Assert.StartsWith("*" + procedimiento + " con estado 2", mensaje.Text);
                Assert.NotEqual(Color.Red, mensaje.ForeColor);
            }
            // Both failed calls are logged as SqlException rows. Deleting them with RETURNING
            // cleans up and counts them at once.
            Assert.Equal(2, Sql("DELETE FROM zeusfw_errores WHERE ds_mensaje_error LIKE @p0 AND ds_tipo = 'SqlException' RETURNING id_error", procedimiento + " con estado %").Rows.Count);
            Sql("DROP FUNCTION " + procedimiento);
        }

        [Fact]
        public void CorreosDelErrorYLocalLleganAlServidorDelAppConfig()
        {
            // The app.config next to the executable is overwritten, so its earlier content is kept
            // and restored in finally.
            string appConfig = Path.Combine(Application.StartupPath, "app.config");
            string anterior = File.Exists(appConfig) ? File.ReadAllText(appConfig) : null;
            using (SmtpSink sink = new SmtpSink())
            {
                // The file is written through IniCryptClass.Encode. ServidorCorreo points mail at
                // the local sink, with SSL off.
                File.WriteAllText(appConfig, IniCryptClass.Encode("<?xml version=\"1.0\"?><configuration><configSections/><appSettings>"
                    + "<add key=\"ServidorCorreo\" value=\"127.0.0.1:" + sink.Puerto + "\"/><add key=\"CorreoSSL\" value=\"false\"/></appSettings></configuration>"));
                try
                {
                    ManejadorErrores manejador = new ManejadorErrores();
                    using (zForm forma = new zForm { Name = "FrmCorreo", ConfirmarAlSalir = false })
                        manejador.manejarError(new InvalidOperationException("falla para el correo"), forma);
                    // The error mail is sent by a private method, reached through reflection.
                    typeof(ManejadorErrores).GetMethod("enviarCorreoErrores", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manejador, null);
                    Assert.True(Aplicacion.enviarCorreoLocal("de@example.com", "clave", "para@example.com", "Asunto", "Cuerpo local", null));
                }
                finally
                {
                    if (anterior == null) File.Delete(appConfig); else File.WriteAllText(appConfig, anterior);
                    Sql("DELETE FROM zeusfw_errores WHERE ds_mensaje_error = 'falla para el correo'");
                }
                // Checked after the config is restored: one error mail to the error inbox, then
                // one local mail.
                Assert.Equal(2, sink.Mensajes.Count);
                Assert.Equal(new[] { "error-inbox@mail.example" }, sink.Mensajes[0].Destinatarios);
                Assert.Contains("falla para el correo", sink.Mensajes[0].Datos);
                Assert.Contains("Cuerpo local", sink.Mensajes[1].Datos);
            }
        }
    }
}
