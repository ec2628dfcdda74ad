extern alias zcontrols;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using zcontrols::zControls;
using zcontrols::zControls.Clases;

namespace EnterpriseApplications.Tests.ZControls
{
    // Lo que comparten las pruebas de administración: la conexión del stand-in y un usuario en sesión.
    public abstract class AdminBase
    {
        protected const string Conexion = "Data Source=127.0.0.1,1433;Initial Catalog=enterprise;User ID=enterprise;Password=enterprise";

        /// <summary>
        /// The connection and the session user with create, modify and delete actions are static
        /// application state, set again for every test instance.
        /// </summary>
        protected AdminBase()
        {
            zcontrols::AppDatabase.SaveConnection(Conexion);
            Aplicacion.setUsuarioActual(new Dictionary<string, object> { { "id_usuario", 0 } });
            Aplicacion.setAccionesUsuarioActual(new List<string> { "CREAR", "MODIFICAR", "BORRAR" });
        }

        protected static DataTable Sql(string texto, params object[] valores)
        {
            using (SqlConnection cn = new SqlConnection(Conexion))
            using (SqlCommand cmd = new SqlCommand(texto, cn))
            {
                // Values bind by position as @p0, @p1, and so on. The SQL text must use those
                // names.
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                DataTable tabla = new DataTable();
                new SqlDataAdapter(cmd).Fill(tabla);
                return tabla;
            }
        }

        protected static T Control<T>(Form forma, string nombre) where T : Control
        {
            // Searches nested controls too. Single throws unless exactly one control has the name.
            return (T)forma.Controls.Find(nombre, true).Single();
        }
    }
}
