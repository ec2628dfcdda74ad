using System;

namespace Examples
{
    static partial class Program
    {
        /// <summary>
        /// 015: queues a mail through NotifyEmail (procedure ZeusFW_Notify_Email) in the database that ENTERPRISE_DB names
        /// (by default the SQL Server stand-in of database/services.sh). With a file path the file goes as the attachment.
        /// </summary>
        static int ZeusTools(string[] args)
        {
            string destino = args.Length > 0 ? args[0] : "destino@example.com";
            string archivo = args.Length > 1 ? args[1] : null;
            var notify = new global::ZeusTools.NotifyEmail
            {
                ConnectionString = Environment.GetEnvironmentVariable("ENTERPRISE_DB")
                    ?? "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise"
            };
            if (archivo == null)
                notify.ZeusFW_EmailNotifyClientBody("Destinatario", destino, "", "", 1, 1, "<p>Mensaje de prueba</p>", "Prueba de ZeusTools");
            else
                notify.ZeusFW_EmailNotifyFileBody("Destinatario", destino, "", "", 1, "adjuntos", archivo, 1, 1, "<p>Mensaje con adjunto</p>", "Prueba de ZeusTools");
            Console.WriteLine("Correo en cola para " + destino);
            return 0;
        }
    }
}
