/*
 * Holds the server, database and schema names for one connection setting as three read-write
 * strings. They can be set through the constructor or later through the properties.
 */
namespace WizardExcel
{
    public class clsConexionAplicacion
    {
        private string servidor;
        private string baseDatos;
        private string esquema;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public clsConexionAplicacion()
        {
            // The fields start as empty strings rather than null, so every property of a default
            // instance returns a string until it is set.
            servidor = "";
            baseDatos = "";
            esquema = "";
        }

        /// <summary>
        /// Constructor para parametros.
        /// </summary>
        /// <param name="servidor"></param>
        /// <param name="baseDatos"></param>
        /// <param name="esquema"></param>
        public clsConexionAplicacion(string servidor, string baseDatos, string esquema)
        {
            // Values are stored as given, with no check for null or empty input.
            this.servidor = servidor;
            this.baseDatos = baseDatos;
            this.esquema = esquema;
        }

        /// <summary>
        /// Servidor
        /// </summary>
        public string Servidor
        {
            get
            {
                return servidor;
            }
            set
            {
                servidor = value;
            }
        }

        /// <summary>
        /// Base de datos.
        /// </summary>
        public string BaseDatos
        {
            get
            {
                return baseDatos;
            }
            set
            {
                baseDatos = value;
            }
        }

        /// <summary>
        /// Esquema.
        /// </summary>
        public string Esquema
        {
            get
            {
                return esquema;
            }
            set
            {
                esquema = value;
            }
        }
    }
}
