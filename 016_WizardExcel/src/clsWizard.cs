using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace WizardExcel
{
    /// <summary>
    /// Clase que sirve como interfaz y nos permite realizar algunas opciones en vista tabular y pivote de Excel
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public static class clsWizard
    {
        /// <summary>
        /// Usuario que abre el wizard.
        /// </summary>
        static string usuario;

        /// <summary>
        /// Controlador conexión
        /// </summary>
        static private Dictionary<string, clsConexionAplicacion> conectedEntCol = new Dictionary<string, clsConexionAplicacion>();
        /// <summary>
        /// All state is static, so it is shared by every caller of the wizard in the process until
        /// it is reset or overwritten.
        /// </summary>
        static private string cadenaConexion;

        /// <summary>
        /// Parametros adicionales
        /// </summary>
        static private bool pchkGeneraPt = false;
        static private bool pchkFunRel = false;
        static private object excel = null;
        static private bool roles = true;
        

        /// <summary>
        /// Reinicia el colecionador de conexiones.
        /// </summary>
        public static void news()
        {
            // Drops every registered connection; earlier references to the old dictionary keep
            // their entries.
            conectedEntCol = new Dictionary<string, clsConexionAplicacion>();
        }

        /// <summary>
        /// Carga la informacion de las aplicaciones en el colecionador.
        /// </summary>
        /// <param name="aplicacion"></param>
        /// <param name="servidor"></param>
        /// <param name="baseDatos"></param>
        /// <param name="esquema"></param>
        [ComVisibleAttribute(true)]
        public static void addConexiones(string aplicacion, string servidor, string baseDatos, string esquema)
        {
            // If the application name is already present, the first registration is kept and the
            // new values are silently ignored; a null name makes ContainsKey throw.
            if (!conectedEntCol.ContainsKey(aplicacion))
                conectedEntCol.Add(aplicacion, new clsConexionAplicacion(servidor, baseDatos, esquema));
        }

        /// <summary>
        /// Colecionador que mantiene en memoria las configuraciones de cada consulta.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static Dictionary<string, clsConexionAplicacion> ConectedEntCol
        {
            get
            {
                return conectedEntCol;
            }
            set
            {
                // This replaces the dictionary itself, so news and addConexiones then act on the
                // assigned instance.
                conectedEntCol = value;
            }
        }

        /// <summary>
        /// Objeto contenedor de excel
        /// </summary>
        [ComVisibleAttribute(true)]
        public static object Excel
        {
            get
            {
                return excel;
            }
            set
            {
                excel = value;
            }
        }

        /// <summary>
        /// Guarda la cadena de conexion por defecto.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static string CadenaConexion
        {
            get
            {
                return cadenaConexion;
            }
            set
            {
                cadenaConexion = value;
            }
        }

        /// <summary>
        /// Valor que indica el usuario que abre el wizard.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static string Usuario
        {
            get
            {
                return usuario;
            }
            set
            {
                usuario = value;
            }
        }

        /// <summary>
        /// This flag is passed unchanged to the wizard form when cargar runs.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static bool pChkFunRel
        {
            get
            {
                return pchkFunRel;
            }
            set
            {
                pchkFunRel = value;
            }
        }

        [ComVisibleAttribute(true)]
        public static bool pChkGeneraPt
        {
            get
            {
                return pchkGeneraPt;
            }
            set
            {
                pchkGeneraPt = value;
            }
        }

        /// <summary>
        /// Habilita deshabilita doble clic para que muestre modal de roles asociados.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static bool Roles
        {
            get
            {
                return roles;
            }
            set
            {
                roles = value;
            }
        }

        /// <summary>
        /// Cargar el frmWizardSQL.
        /// </summary>
        [ComVisibleAttribute(true)]
        public static void cargar()
        {
            // Sends a snapshot of the current static settings to the form; later changes to the
            // settings do not reach the dialog that is already open, though the dictionary is
            // shared by reference.
            frmWizardSQL sql = new frmWizardSQL(usuario, conectedEntCol, CadenaConexion, pChkGeneraPt, pChkFunRel, Excel, Roles);
            // The modal call blocks until the wizard is closed.
            sql.ShowDialog();
            // A forced collection after the dialog closes helps release COM references that the
            // form may hold to Excel objects.
            GC.Collect();
        }
    }
}
