/*
 * Keeps named SQL Server connection strings in an app.config beside the executable, with the whole
 * file stored through IniCryptClass.Encode and read back through Decode. Every method reads and
 * decodes the entire file, parses it as XML and works on the add elements under
 * configuration/appSettings: the key is the company, the value is the connection string, and an
 * optional seguridad child holds a second string. Writers then re-encode and rewrite the whole
 * file. crearXMLBlanco is the only method that creates the file, so it must run first; otherwise
 * the others fail at ReadAllText. Apart from getValorConfiguracion, errors are shown in a message
 * box and become false, an empty list or empty out values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using System.IO;
using System.Xml;
using System.Data.SqlClient;

namespace zControls.Clases
{
    public class ZArchivoConfiguracion
    {
        /// <summary>
        /// Both static paths are built from Application.StartupPath when the type is initialized.
        /// rutas holds the folder and the file for the permission demands in actualizarConexion.
        /// </summary>
        private static string rutaAppConfig = System.Windows.Forms.Application.StartupPath + "\\app.config";
        private static string[] rutas = new string[2] { System.Windows.Forms.Application.StartupPath, System.Windows.Forms.Application.StartupPath + "\\app.config" };

        /// <summary>
        /// Writes an empty configuration skeleton only when the file is absent, so this method
        /// never overwrites existing connections. The skeleton is encoded like every later write so
        /// that the Decode calls in the other methods can read it.
        /// </summary>
        public static void crearXMLBlanco()
        {
            if (!File.Exists(rutaAppConfig))
            {
                String aux = "<?xml version=\"1.0\"?><configuration><configSections/><appSettings/></configuration>";
                File.WriteAllText(rutaAppConfig, IniCryptClass.Encode(aux));
            }
        }

        /// <summary>
        /// Returns true as soon as any appSettings entry's value contains the text Data Source,
        /// which is how connection entries are told apart from other settings. A child without a
        /// value attribute, or a non-element child, makes the lookup throw; that lands in the catch
        /// and returns false.
        /// </summary>
        public static bool existenConexiones()
        {
            try
            {
                String aux = File.ReadAllText(rutaAppConfig);

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach(XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["value"].Value.ToString().Contains("Data Source"))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Matches the key case-insensitively, so asking for acme finds an entry keyed ACME. Only
        /// the key is checked, so a non-connection setting with the same key also counts.
        /// </summary>
        public static bool existenConexiones(String empresa)
        {
            try
            {
                String aux = File.ReadAllText(rutaAppConfig);

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Collects the keys of connection entries in file order. List.Contains is case-sensitive,
        /// so two keys ACME collapse to one while ACME and Acme both appear. On failure the list is
        /// cleared, so the result is empty but not null.
        /// </summary>
        public static List<String> getConexiones()
        {
            List<String> cadenas = new List<String>();
            try
            {
                String aux = File.ReadAllText(rutaAppConfig);

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["value"].Value.ToString().Contains("Data Source"))
                    {
                        if (!cadenas.Contains(nodo.Attributes["key"].Value.ToString()))
                        {
                            cadenas.Add(nodo.Attributes["key"].Value.ToString());
                        }
                        
                    }
                }
                return cadenas;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cadenas.Clear();
                return cadenas;
            }
        }

        /// <summary>
        /// Appends a new add element without looking for an existing key, so calling it twice for
        /// one company leaves two entries; callers can check existenConexiones(empresa) first. The
        /// value is plain concatenation: servidor srv1, baseDatos ventas, usuario sa, contrasena x
        /// and nombreAplicacion app give Data Source=srv1;Initial Catalog=ventas;User ID=sa;
        /// Password=x;Application Name=app.
        /// </summary>
        public static Boolean crearConexion(String empresa, String servidor, String baseDatos, String usuario, String contrasena, String nombreAplicacion)
        {
            try
            {
                String valorConexion = String.Empty;
                String aux = File.ReadAllText(rutaAppConfig); //Leer contenido

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                // Crear la nueva cadena de conexion
                XmlNode nodo = xmldoc.CreateNode(XmlNodeType.Element, "add", null);
                XmlAttribute atributoKey = xmldoc.CreateAttribute("key");
                atributoKey.Value = empresa;
                XmlAttribute atributoValue = xmldoc.CreateAttribute("value");
                atributoValue.Value = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";User ID=" + usuario + "; Password=" + contrasena + ";Application Name=" + nombreAplicacion;
                nodo.Attributes.Append(atributoKey);
                nodo.Attributes.Append(atributoValue);

                //Agregar el Valor
                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");
                // SelectSingleNode returns null when the decoded content lacks
                // configuration/appSettings. The resulting exception is reported and yields false
                // before anything is written.
                appSettings.AppendChild(nodo);

                // The whole document, not just the new node, is re-encoded and replaces the file
                // in a single WriteAllText call.
                valorConexion = IniCryptClass.Encode(xmldoc.InnerXml); //Encriptar Contenido

                File.WriteAllText(rutaAppConfig, valorConexion); //Escribir en el archivo
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Works like the six-argument overload, plus an optional second connection nested as a
        /// seguridad child of the company's add element. nombreAplicacion is reused as the
        /// application name of both strings.
        /// </summary>
        public static Boolean crearConexion(String empresa, String servidor, String baseDatos, String usuario, String contrasena, String nombreAplicacion, 
            String servidor_seguridad, String baseDatos_seguridad, String usuario_seguridad, String contrasena_seguridad)
        {
            try
            {
                String valorConexion = String.Empty;
                String aux = File.ReadAllText(rutaAppConfig); //Leer contenido

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                // Crear la nueva cadena de conexion
                XmlNode nodo = xmldoc.CreateNode(XmlNodeType.Element, "add", null);
                XmlAttribute atributoKey = xmldoc.CreateAttribute("key");
                atributoKey.Value = empresa;
                XmlAttribute atributoValue = xmldoc.CreateAttribute("value");
                atributoValue.Value = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";User ID=" + usuario + "; Password=" + contrasena + ";Application Name=" + nombreAplicacion;
                nodo.Attributes.Append(atributoKey);
                nodo.Attributes.Append(atributoValue);

                // The child is added only when baseDatos_seguridad has text. An empty or null
                // database name skips it even if the other security arguments are filled, so the
                // entry matches one written by the shorter overload.
                if (!String.IsNullOrEmpty(baseDatos_seguridad))
                {
                    XmlNode nodoHijo = xmldoc.CreateNode(XmlNodeType.Element, "seguridad", null);
                    XmlAttribute atributoKeyHijo = xmldoc.CreateAttribute("key");
                    atributoKeyHijo.Value = "ZeusComplementos";
                    XmlAttribute atributoValueHijo = xmldoc.CreateAttribute("value");
                    atributoValueHijo.Value = "Data Source=" + servidor_seguridad + ";Initial Catalog=" + baseDatos_seguridad + ";User ID=" + usuario_seguridad + "; Password=" + contrasena_seguridad + ";Application Name=" + nombreAplicacion;
                    nodoHijo.Attributes.Append(atributoKeyHijo);
                    nodoHijo.Attributes.Append(atributoValueHijo);

                    nodo.AppendChild(nodoHijo);
                }

                //Agregar el Valor
                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");
                appSettings.AppendChild(nodo);

                valorConexion = IniCryptClass.Encode(xmldoc.InnerXml); //Encriptar Contenido

                File.WriteAllText(rutaAppConfig, valorConexion); //Escribir en el archivo
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Overwrites the value of each entry whose key matches case-insensitively and does not
        /// stop at the first, so duplicate keys all receive the new string. When nothing matches,
        /// the file is still rewritten unchanged and true is returned.
        /// </summary>
        public static Boolean actualizarConexion(String empresa, String servidor, String baseDatos, String usuario, String contrasena, String nombreAplicacion)
        {
            try
            {
                String valorConexion = String.Empty;

                String aux = File.ReadAllText(rutaAppConfig); //Leer Contenido
                
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        nodo.Attributes["value"].Value = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";User ID=" + usuario + "; Password=" + contrasena + ";Application Name=" + nombreAplicacion;
                    }
                }

                valorConexion = IniCryptClass.Encode(xmldoc.InnerXml); //Encriptar Contendio

                // Full access to the startup folder and the file is demanded before writing. A
                // failed demand throws into the catch before WriteAllText, leaving the file as it
                // was.
                FileIOPermission permisoEscritura = new FileIOPermission(FileIOPermissionAccess.AllAccess, rutas);
                permisoEscritura.Demand();
                File.WriteAllText(rutaAppConfig, valorConexion); //Escribir en el archivo
                permisoEscritura.Deny();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Besides the main string, keeps the nested security string in step. An existing child
        /// with the fixed security key is overwritten; otherwise a child is created under the same
        /// rule as in crearConexion.
        /// </summary>
        public static Boolean actualizarConexion(String empresa, String servidor, String baseDatos, String usuario, String contrasena, String nombreAplicacion,
            String servidor_seguridad, String baseDatos_seguridad, String usuario_seguridad, String contrasena_seguridad)
        {
            try
            {
                String valorConexion = String.Empty;

                String aux = File.ReadAllText(rutaAppConfig); //Leer Contenido

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        nodo.Attributes["value"].Value = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";User ID=" + usuario + "; Password=" + contrasena + ";Application Name=" + nombreAplicacion;

                        // When the entry already has children, they are updated even if the
                        // security arguments are empty, so empty strings overwrite the stored
                        // security string with blank parts. The child key comparison is
                        // case-sensitive, unlike the company key.
                        if (nodo.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode seguridad in nodo.ChildNodes)
                            {
                                if (seguridad.Attributes["key"].Value.ToString().Equals("ZeusComplementos"))
                                {
                                    seguridad.Attributes["value"].Value = "Data Source=" + servidor_seguridad + ";Initial Catalog=" + baseDatos_seguridad + ";User ID=" + usuario_seguridad + "; Password=" + contrasena_seguridad + ";Application Name=" + nombreAplicacion;
                                }
                            }
                        }
                        else
                        {
                            // An entry without children gains one only when baseDatos_seguridad is
                            // not empty.
                            if (!String.IsNullOrEmpty(baseDatos_seguridad))
                            {
                                XmlNode nodoSeguridad = xmldoc.CreateNode(XmlNodeType.Element, "seguridad", null);
                                XmlAttribute atributoKey = xmldoc.CreateAttribute("key");
                                atributoKey.Value = "ZeusComplementos";
                                XmlAttribute atributoValue = xmldoc.CreateAttribute("value");
                                atributoValue.Value = "Data Source=" + servidor_seguridad + ";Initial Catalog=" + baseDatos_seguridad + ";User ID=" + usuario_seguridad + "; Password=" + contrasena_seguridad + ";Application Name=" + nombreAplicacion;
                                nodoSeguridad.Attributes.Append(atributoKey);
                                nodoSeguridad.Attributes.Append(atributoValue);

                                nodo.AppendChild(nodoSeguridad);
                            }
                        }
                    }
                }

                valorConexion = IniCryptClass.Encode(xmldoc.InnerXml); //Encriptar Contendio

                FileIOPermission permisoEscritura = new FileIOPermission(FileIOPermissionAccess.AllAccess, rutas);
                permisoEscritura.Demand();
                File.WriteAllText(rutaAppConfig, valorConexion); //Escribir en el archivo
                permisoEscritura.Deny();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Removes the add element whose key matches the company case-insensitively, then rewrites
        /// the file. A company with no match still causes a rewrite and returns true.
        /// </summary>
        public static Boolean borrarConexion(String empresa)
        {
            try
            {
                String valorConexion = String.Empty;
                String aux = File.ReadAllText(rutaAppConfig); //Leer Contenido

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        appSettings.RemoveChild(nodo);
                    }
                }

                valorConexion = IniCryptClass.Encode(xmldoc.InnerXml); //Encriptar Contenido

                File.WriteAllText(rutaAppConfig, valorConexion); //Escribir en el archivo
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Valor de una clave de appSettings que no es una conexión (p. ej. ServidorCorreo); valorDefecto cuando
        /// el archivo o la clave no existen.
        /// </summary>
        public static String getValorConfiguracion(String clave, String valorDefecto)
        {
            // Unlike the other readers, this one matches the key exactly (case-sensitive) through
            // an XPath predicate and shows no message. A missing file, undecodable content or a
            // missing value attribute all return valorDefecto.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(File.ReadAllText(rutaAppConfig)));
                XmlNode nodo = xmldoc.SelectSingleNode("configuration/appSettings/add[@key='" + clave + "']");
                return nodo == null ? valorDefecto : nodo.Attributes["value"].Value;
            }
            catch (Exception)
            {
                return valorDefecto;
            }
        }

        /// <summary>
        /// The outs start empty, so an unknown company or any error leaves all four as empty
        /// strings. The first case-insensitive key match is parsed and the loop stops there; nested
        /// security data is ignored.
        /// </summary>
        public static void mostrarConexion(String empresa, out String servidor, out String baseDatos, out String usuario, out String contrasena)
        {
            servidor = String.Empty;
            baseDatos = String.Empty;
            usuario = String.Empty;
            contrasena = String.Empty;

            try
            {
                String valorConexion = String.Empty;
                String valorConexionSeguridad = String.Empty;
                String aux = File.ReadAllText(rutaAppConfig); //Leer Contenido

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));

                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        valorConexion = nodo.Attributes["value"].Value.ToString();

                        // SqlConnectionStringBuilder reads the key/value pairs written by
                        // crearConexion and actualizarConexion. If the stored text cannot be
                        // parsed it throws before any out is assigned, so all four stay empty.
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(valorConexion);

                        servidor = builder.DataSource;
                        baseDatos = builder.InitialCatalog;
                        usuario = builder.UserID;
                        contrasena = builder.Password;

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Performs the same lookup as the four-out overload and also fills the four security outs
        /// from a child carrying the fixed security key. If the nested string fails to parse, the
        /// main outs are already filled while the security outs stay empty.
        /// </summary>
        public static void mostrarConexion(
            String empresa,
            out String servidor, out String baseDatos, out String usuario, out String contrasena,
            out String servidor_seguridad, out String baseDatos_seguridad, out String usuario_seguridad, out String contrasena_seguridad)
        {
            servidor = String.Empty;
            baseDatos = String.Empty;
            usuario = String.Empty;
            contrasena = String.Empty;
            servidor_seguridad = String.Empty;
            baseDatos_seguridad = String.Empty;
            usuario_seguridad = String.Empty;
            contrasena_seguridad = String.Empty;
            try
            {
                String valorConexion = String.Empty;
                String valorConexionSeguridad = String.Empty;
                String aux = File.ReadAllText(rutaAppConfig); //Leer Contenido
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(IniCryptClass.Decode(aux));
                XmlNode appSettings = xmldoc.SelectSingleNode("configuration/appSettings");

                foreach (XmlNode nodo in appSettings.ChildNodes)
                {
                    if (nodo.Attributes["key"].Value.ToString().ToUpper().Equals(empresa.ToUpper()))
                    {
                        valorConexion = nodo.Attributes["value"].Value.ToString();

                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(valorConexion);

                        servidor = builder.DataSource;
                        baseDatos = builder.InitialCatalog;
                        usuario = builder.UserID;
                        contrasena = builder.Password;

                        // The child key comparison is case-sensitive. If several children carry
                        // that key, the last one's values are kept, because each match overwrites
                        // the outs.
                        foreach (XmlNode hijo in nodo.ChildNodes)
                        {
                            if (hijo.Attributes["key"].Value.ToString().Equals("ZeusComplementos"))
                            {
                                valorConexionSeguridad = hijo.Attributes["value"].Value.ToString();

                                SqlConnectionStringBuilder builderSeguridad = new SqlConnectionStringBuilder(valorConexionSeguridad);

                                servidor_seguridad = builderSeguridad.DataSource;
                                baseDatos_seguridad = builderSeguridad.InitialCatalog;
                                usuario_seguridad = builderSeguridad.UserID;
                                contrasena_seguridad = builderSeguridad.Password;
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
