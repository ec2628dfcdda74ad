using System;

namespace Examples
{
    /// <summary>
    /// Does a caller's part for each library: the first argument picks the library, the rest are its inputs.
    /// </summary>
    static partial class Program
    {
        static int Main(string[] args)
        {
            string parte = args.Length > 0 ? args[0] : "";
            string[] resto = args.Length > 1 ? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(args, 1)) : new string[0];
            switch (parte)
            {
                case "004": return ZeusSendMail(resto);
                case "007": return Zenrilin(resto);
                case "008": return TelviRex(resto);
                case "009": return MiroLia(resto);
                case "012": return LanreDor(resto);
                case "014": return GarnoVia(resto);
                case "015": return ZeusTools(resto);
                case "016": return WizardExcel(resto);
                default:
                    Console.WriteLine("Uso: Examples.exe <parte> [argumentos]   (partes: ver README)");
                    return 1;
            }
        }
    }
}
