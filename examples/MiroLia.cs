using System;

namespace Examples
{
    static partial class Program
    {
        /// <summary>009: writes the QR code image of a text to a path, at the size given.</summary>
        static int MiroLia(string[] args)
        {
            string contenido = args.Length > 0 ? args[0] : "hola";
            string ruta = args.Length > 1 ? args[1] : "qr.png";
            int tamaño = args.Length > 2 ? int.Parse(args[2]) : 200;
            new global::MiroLia.MiroLia().GenerarQR(contenido, ruta, tamaño);
            Console.WriteLine("QR escrito en: " + System.IO.Path.GetFullPath(ruta));
            return 0;
        }
    }
}
