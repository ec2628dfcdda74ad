using System;

namespace Examples
{
    static partial class Program
    {
        /// <summary>012: builds one mail with To, CC, Bcc and an attachment and sends it.</summary>
        static int LanreDor(string[] args)
        {
            // Server, port, sender and recipient are required. CC, Bcc and attachment are optional
            // and are taken only by position, so giving a Bcc needs a CC first.
            if (args.Length < 4)
            {
                Console.WriteLine("Uso: Examples.exe 012 <servidor> <puerto> <de> <para> [cc] [bcc] [adjunto]");
                return 1;
            }
            var correo = new global::LanreDor.LanreDor();
            correo.Server = args[0];
            // A port that is not a whole number makes int.Parse throw, and nothing here catches
            // it.
            correo.Port = int.Parse(args[1]);
            correo.AddFrom = args[2];
            correo.AddTo.Add(args[3]);
            if (args.Length > 4) correo.AddCC = args[4];
            if (args.Length > 5) correo.AddBcc = args[5];
            if (args.Length > 6) correo.AddAttachments.Add(args[6]);
            correo.Subject = "Prueba de LanreDor";
            correo.Body = "Correo de prueba.";
            string error;
            // Failure comes back through the return value, and the out text is printed only then.
            bool enviado = correo.Send(out error);
            Console.WriteLine(enviado ? "Enviado." : "Error: " + error);
            return enviado ? 0 : 1;
        }
    }
}
