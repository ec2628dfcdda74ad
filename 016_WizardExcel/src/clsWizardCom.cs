/*
 * Exposes a COM-visible entry point that collects connection, user and option settings from a COM
 * client, then hands them all to the static clsWizard members and starts it. Callers set the
 * properties and register every application connection through addConexiones first, because cargar
 * copies only the values present at the moment it runs.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EvbeVik;

namespace WizardExcel
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class clsWizardCom
    {
        private bool pchkGeneraPt;
        private bool pchkFunRel;
        private string usuario;
        private string cadenaConexion;
        private object excel;

        /// <summary>
        /// Keyed by application name, filled only by addConexiones, and passed whole to clsWizard
        /// by cargar.
        /// </summary>
        private Dictionary<string, clsConexionAplicacion> conectedEntCol = new Dictionary<string, clsConexionAplicacion>();



        [ComVisible(true)]

        public void addConexiones(string aplicacion, string servidor, string baseDatos, string esquema)
        {
            // Dictionary.Add throws ArgumentException if the same application name is registered
            // twice, and ArgumentNullException for a null name.
            conectedEntCol.Add(aplicacion, new clsConexionAplicacion(servidor, baseDatos, esquema));
        }

        [ComVisible(true)]
        public object Excel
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

        [ComVisible(true)]
        public string CadenaConexion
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

        [ComVisible(true)]
        public string Usuario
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

        [ComVisible(true)]
        public bool pChkFunRel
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

        [ComVisible(true)]
        public bool pChkGeneraPt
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
        /// Starts true, so clsWizard receives true unless the client sets Roles to false before
        /// cargar.
        /// </summary>
        private bool roles = true;

        [ComVisible(true)]
        public bool Roles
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


        [ComVisible(true)]
        public void cargar()
        {
            // Every setting is copied before clsWizard.cargar runs, so it sees this instance's
            // values; a later cargar call from any instance overwrites these shared static values.
            clsWizard.CadenaConexion = this.CadenaConexion;
            clsWizard.ConectedEntCol = this.conectedEntCol;
            clsWizard.Usuario = this.Usuario;
            clsWizard.pChkFunRel = this.pChkFunRel;
            clsWizard.pChkGeneraPt = this.pChkGeneraPt;
            clsWizard.Excel = excel;
            clsWizard.Roles = this.Roles;

            clsWizard.cargar();
        }

        
    }
}
