using System.IO;
using EnterpriseApplications.Tests.Support;
using Xunit;

namespace EnterpriseApplications.Tests.LanreDor
{
    public class LanreDorTests
    {
        [Fact]
        public void Send_delivers_one_mail_to_To_CC_and_Bcc_with_its_attachment()
        {
            using (var sink = new SmtpSink())
            {
                string adjunto = Path.GetTempFileName();
                File.WriteAllText(adjunto, "contenido del adjunto");
                var correo = new global::LanreDor.LanreDor
                {
                    AddFrom = "origen@example.com", AddName = "Origen", Server = "127.0.0.1", Port = sink.Puerto,
                    Subject = "Asunto", Body = "Cuerpo", AddCC = "copia@example.com", AddBcc = "oculta@example.com"
                };
                // One entry can hold several addresses separated by semicolons.
                correo.AddTo.Add("uno@example.com;dos@example.com");
                correo.AddAttachments.Add(adjunto);

                string error;
                Assert.True(correo.Send(out error), error);

                var mensaje = Assert.Single(sink.Mensajes);
                // Recipients are sorted because the order of the RCPT commands is not fixed.
                mensaje.Destinatarios.Sort();
                Assert.Equal(new[] { "copia@example.com", "dos@example.com", "oculta@example.com", "uno@example.com" }, mensaje.Destinatarios.ToArray());
                Assert.Contains("Subject: Asunto", mensaje.Datos);
                Assert.Contains(Path.GetFileName(adjunto), mensaje.Datos);
                // Bcc is sent as a recipient but never written into the message text.
                Assert.DoesNotContain("oculta@example.com", mensaje.Datos);
            }
        }

        [Fact]
        public void Send_returns_false_with_the_error_when_the_server_refuses_the_connection()
        {
            int puerto;
            // Disposing the sink at once frees its port with no listener on it, so the connection
            // is refused.
            using (var sink = new SmtpSink()) puerto = sink.Puerto;
            var correo = new global::LanreDor.LanreDor { AddFrom = "origen@example.com", Server = "127.0.0.1", Port = puerto };
            correo.AddTo.Add("uno@example.com");

            string error;
            Assert.False(correo.Send(out error));
            // The error text carries the inner exception's details.
            Assert.Contains("InnerException", error);
        }
    }
}
