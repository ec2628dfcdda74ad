extern alias zcontrols;
using System.Data.SqlClient;
using System.Windows.Forms;
using zcontrols::zControls;

namespace EnterpriseApplications.Tests.ZControls
{
    /// <summary>
    /// Lo común a las pruebas de los controles: el stand-in de SQL Server (database/services.sh start) como la
    /// conexión de la empresa ingresada, y las funciones propias de las pruebas.
    /// </summary>
    internal static class ControlesComun
    {
        internal const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";

        internal static void Sql(string texto)
        {
            using (SqlConnection cnn = new SqlConnection(Conexion))
            {
                cnn.Open();
                new SqlCommand(texto, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>Muestra la forma como la aplicación tras el ingreso (corre Load) y atiende sus mensajes.</summary>
        internal static T Mostrar<T>(T forma) where T : Form
        {
            zcontrols::AppDatabase.SaveConnection(Conexion);
            if (forma is zForm z) z.ConfirmarAlSalir = false;
            forma.Show();
            Application.DoEvents();
            return forma;
        }
    }
}
