using System;

namespace Examples
{
    static partial class Program
    {
        /// <summary>004: as a COM caller would: sets the mail's properties, adds an attachment and sends it.</summary>
        static int ZeusSendMail(string[] args)
        {
            // Server, port, sender and recipient are required. A fifth argument, if given, is
            // attached.
            if (args.Length < 4)
            {
                Console.WriteLine("Uso: Examples.exe 004 <servidor> <puerto> <de> <para> [adjunto]");
                return 1;
            }
            var correo = new global::ZeusSendMail.Sendmail();
            correo.Server = args[0];
            // A port that is not a whole number makes int.Parse throw, and nothing here catches
            // it.
            correo.Port = int.Parse(args[1]);
            correo.From = args[2];
            correo.To = args[3];
            correo.Subject = "Prueba de ZeusSendMail";
            correo.Body = "Correo de prueba.";
            // With PrintError off, the error is printed here from MessageError instead.
            correo.PrintError = false;
            if (args.Length > 4) correo.Add_Attachment(args[4]);
            // The bool from SendEmail alone decides the exit code.
            bool enviado = correo.SendEmail();
            Console.WriteLine(enviado ? "Enviado." : "Error: " + correo.MessageError);
            return enviado ? 0 : 1;
        }
    }
}
