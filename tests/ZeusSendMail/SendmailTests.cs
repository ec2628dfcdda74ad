using System.IO;
using EnterpriseApplications.Tests.Support;
using Xunit;

namespace EnterpriseApplications.Tests.ZeusSendMail
{
    public class SendmailTests
    {
        [Fact]
        public void SendEmail_sends_the_mail_with_its_renamed_attachment()
        {
            using (var sink = new SmtpSink())
            {
                string adjunto = Path.GetTempFileName();
                File.WriteAllText(adjunto, "datos");
                var correo = new global::ZeusSendMail.Sendmail
                {
                    From = "origen@example.com", To = "uno@example.com;dos@example.com", CC = "copia@example.com",
                    Subject = "Factura", Body = "<b>hola</b>", BodyHtml = true,
                    Server = "127.0.0.1", Port = sink.Puerto, PrintError = false
                };
                // The attachment is sent under the given name, not the temp file name.
                correo.Add_Attachment(adjunto, "factura.txt");
                // Nothing listens on port 1, so the first send fails and sets ExistsError. The
                // second send, on the sink's port, must clear it.
                correo.Port = 1;
                Assert.False(correo.SendEmail());
                Assert.True(correo.ExistsError);

                correo.Port = sink.Puerto;
                Assert.True(correo.SendEmail());
                Assert.False(correo.ExistsError);
                var mensaje = Assert.Single(sink.Mensajes);
                // Two To addresses split on ';' plus one CC give three recipients.
                Assert.Equal(3, mensaje.Destinatarios.Count);
                Assert.Contains("factura.txt", mensaje.Datos);
            }
        }

        [Fact]
        public void SendEmail_with_a_blank_To_fails_and_keeps_the_message()
        {
            // No To address is set. The failure is reported through MessageError instead of being
            // thrown.
            var correo = new global::ZeusSendMail.Sendmail { From = "origen@example.com", Server = "127.0.0.1", PrintError = false };

            Assert.False(correo.SendEmail());
            Assert.True(correo.ExistsError);
            Assert.Equal("Email no puede estar en blanco", correo.MessageError);
        }
    }
}
