using System;
using System.Windows.Forms;

using System.Data.SqlClient;



namespace FRNetToVB6
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Visual styles and text rendering must be set before the first window is created; the
            // publishing form runs until it closes.
            Application.Run(new FrmPublicarRpt());
        }

    }
}
