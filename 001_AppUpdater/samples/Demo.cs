// Aplicación de ejemplo que inicia el actualizador (Demo_wrapper.exe inicia Demo.exe): anota sus argumentos en Demo.log.
using System;
using System.IO;

class Demo
{
    static void Main(string[] args)
    {
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Demo.log"), DateTime.Now + " Demo iniciado: " + string.Join(" ", args) + Environment.NewLine);
    }
}
