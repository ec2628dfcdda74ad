using System;
using System.Windows.Forms;

namespace zControls
{
    static class Program
    {
        /// <summary>
        /// Arranque de la aplicación: la ventana de ingreso, que al validar el login muestra la ventana principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            zFrmIngreso ingreso = new zFrmIngreso();
            ingreso._form_inicio = new zFormInicio();
            Application.Run(ingreso);
        }
    }
}
