using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Xunit;

namespace EnterpriseApplications.Tests.ZeusTools
{
    public class NotifyEmailTests
    {
        const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";

        [Fact]
        public void The_four_methods_queue_their_mail_and_the_file_variants_its_bytes()
        {
            // A unique recipient selects only this run's rows from the shared email tables.
            string destino = Guid.NewGuid().ToString("N") + "@example.com";
            string archivo = Path.Combine(Path.GetTempPath(), "adjunto-" + Guid.NewGuid().ToString("N") + ".pdf");
            // 12000 bytes in a pattern, so a truncated or reordered attachment does not compare
            // equal.
            byte[] contenido = Enumerable.Range(0, 12000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(archivo, contenido);
            var notify = new global::ZeusTools.NotifyEmail { ConnectionString = Conexion };

            Assert.True(notify.ZeusFW_EmailNotify("Ana", destino, "", "", "BIENVENIDA", "CLIENTE", 1, "/srv/adjuntos", archivo, 1, 1, 0));
            Assert.True(notify.ZeusFW_EmailNotifyFileBody("Ana", destino, "", "", 1, "/srv/adjuntos", archivo, 1, 0, "Cuerpo", "Asunto"));
            Assert.True(notify.ZeusFW_EmailNotifyTemplate("Ana", destino, "", "", "BIENVENIDA", "CLIENTE", 1, 1, 1));
            Assert.True(notify.ZeusFW_EmailNotifyClientBody("Ana", destino, "cc@example.com", "", 2, 1, "<b>Hola</b>", "Saludo"));
            File.Delete(archivo);

            var filas = new List<object[]>();
            using (var cnn = new SqlConnection(Conexion))
            {
                cnn.Open();
                var cmd = new SqlCommand("SELECT e.cd_email_body, e.ds_subject, e.ds_body, e.in_template_xslt, a.ds_name, a.filebytes " +
                    "FROM zeusfw_email e LEFT JOIN zeusfw_email_attachment a ON a.id_email = e.id_email " +
                    "WHERE e.ds_to_email = @destino ORDER BY e.id_email", cnn);
                cmd.Parameters.AddWithValue("@destino", destino);
                using (var dr = cmd.ExecuteReader())
                    while (dr.Read()) { var v = new object[6]; dr.GetValues(v); filas.Add(v); }
            }

            // Ordered by id_email, the rows follow the call order: file, file body, template,
            // client body.
            Assert.Equal(4, filas.Count);
            Assert.Equal("BIENVENIDA", filas[0][0]);
            Assert.Equal(Path.GetFileName(archivo), filas[0][4]);
            Assert.Equal(contenido, (byte[])filas[0][5]);
            Assert.Equal("Asunto", filas[1][1]);
            Assert.Equal(contenido, (byte[])filas[1][5]);
            Assert.Equal(1, filas[2][3]);
            // The template call queues no attachment, so the LEFT JOIN gives DBNull for the bytes.
            Assert.Equal(DBNull.Value, filas[2][5]);
            Assert.Equal("<b>Hola</b>", filas[3][2]);
        }
    }
}
