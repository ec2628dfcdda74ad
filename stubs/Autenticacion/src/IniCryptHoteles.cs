// Stand-in for Autenticacion.IniCryptHoteles (the hotel products' password cipher): plain, the
// real algorithm is not available, so the password is handed back as given.
using System;

namespace Autenticacion
{
    public class IniCryptHoteles
    {
        public string funEncriptarPassword(string clave, string cadena, bool desencriptar, int opcion)
        {
            return cadena;
        }
    }
}
