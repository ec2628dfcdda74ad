using System;

namespace Examples
{
    static partial class Program
    {
        /// <summary>014: encrypts a text with a seed key, decrypts it back and lists the local IP addresses.</summary>
        static int GarnoVia(string[] args)
        {
            string semilla = args.Length > 0 ? args[0] : "semilla";
            string texto = args.Length > 1 ? args[1] : "texto de prueba";
            var cryptor = new global::GarnoVia.ZenrilinCryptor { SeedKey = semilla };
            cryptor.EnCrypt(texto);
            string cifrado = cryptor.Result;
            Console.WriteLine("Cifrado: " + cifrado);
            cryptor.DeCrypt(cifrado);
            Console.WriteLine("Descifrado: " + cryptor.Result);
            Console.WriteLine("IP locales: " + string.Join(", ", new global::GarnoVia.General().GetLocalIPAddresses));
            return 0;
        }
    }
}
