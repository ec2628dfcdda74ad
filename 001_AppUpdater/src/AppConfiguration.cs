/*
 * Holds the product settings the updater works from and resolves its update URLs. The
 * parameterless constructor reads appSettings and passes each update URL through GetAppSettingUrl.
 * When the configured URL is missing or rejected, GetAppSettingUrl falls back to a small XML file
 * in a config folder beside the application folder, and creates that file when it is absent.
 * UpdateParameterConfiguration later rewrites the file named after Product and updates UpdateURL
 * in memory, so that file must exist before it is called.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace AppUpdater
{
    public class AppConfiguration
    {
        /// <summary>
        /// Builds from the executable's appSettings with a fixed installer name prefix. UpdateURL
        /// falls back to the file named after the Product setting, and UpdateURLWrapper to the file
        /// named wrapper, so either may come from disk rather than appSettings.
        /// </summary>
        public AppConfiguration()
            : this("Instalador_Zeus_",
            ConfigurationManager.AppSettings["Product"],
            ConfigurationManager.AppSettings["ProductTitle"],
            ConfigurationManager.AppSettings["Version"],
            ConfigurationManager.AppSettings["Description"],
            GetAppSettingUrl(ConfigurationManager.AppSettings["UpdateURL"], ConfigurationManager.AppSettings["Product"]),
            GetAppSettingUrl(ConfigurationManager.AppSettings["UpdateURLWrapper"], "wrapper"),
            ConfigurationManager.AppSettings["VersionWrapper"])
        {
        }

        public AppConfiguration(string prefix, string product, string productTitle, string version, string description, string updateURL, string updateURLWrapper, string versionWrapper)
        {
            InstallerNamePrefix = prefix;
            Product = product;
            ProductTitle = productTitle;
            Version = version;
            Descripcion = description;
            UpdateURL = updateURL;
            UpdateURLWrapper = updateURLWrapper;
            VersionWrapper = versionWrapper;
        }

        public string InstallerNamePrefix { get; set; }

        public string Product { get; set; }

        public string ProductTitle { get; set; }

        public string Version { get; set; }

        public string Descripcion { get; set; }

        public string UpdateURL { get; set; }

        public string UpdateURLWrapper { get; set; }

        public string VersionWrapper { get; set; }

        /// <summary>
        /// Returns updateUrl unchanged when it is non-empty and the adapter's ValidateUrl accepts
        /// it. Otherwise it reads the value attribute of the UpdateURLGlobal entry from the
        /// fallback file named after nombreArchivo. If that file is missing, it is created with an
        /// empty value and an empty string is returned, so callers get empty rather than null.
        /// </summary>
        public static string GetAppSettingUrl(string updateUrl, string nombreArchivo)
        {
            string url = string.Empty;

            ProcessAdapter _process = new ProcessAdapter();

            if (string.IsNullOrEmpty(updateUrl) || !_process.ValidateUrl(updateUrl))
            {
                string configPathGlobal = string.Empty;

                // With an application base of C:\App\bin\ and the name wrapper, this gives
                // C:\App\bin\..\config\wrapper.xml, a config folder beside the application folder.
                configPathGlobal = string.Format("{0}{1}{2}", AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "..\\config\\" , nombreArchivo + ".xml");

                if (File.Exists(configPathGlobal))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external entities or DTDs
                    // referenced by the file.
                    doc.XmlResolver = null;
                    doc.LoadXml(File.ReadAllText(configPathGlobal));
                    url = doc.SelectSingleNode("/appSettings/add[@key='UpdateURLGlobal']").Attributes["value"].Value;
                }
                else
                {
                    CrearXmlConfigGlobal(configPathGlobal);
                    url = "";
                }
            }
            else
            {
                url = updateUrl;
            }
            return url;
        }

        /// <summary>
        /// Writes updateURL into the UpdateURLGlobal entry of the file named after Product, then
        /// mirrors it into UpdateURL. File.ReadAllText throws if the file is absent, and the
        /// in-memory value changes only after the save succeeds.
        /// </summary>
        public void UpdateParameterConfiguration(string updateURL)
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "..\\config\\" + Product + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(File.ReadAllText(path));
            doc.SelectSingleNode("/appSettings/add[@key='UpdateURLGlobal']").Attributes["value"].Value = updateURL;
            doc.Save(path);

            UpdateURL = updateURL;
        }

        public static void CrearXmlConfigGlobal(string configPathGlobal)
        {
            // Appending \..\ to the file path resolves to the file's own folder. That folder is
            // created first because XDocument.Save does not create directories.
            string ruta = configPathGlobal + "\\..\\";
            if (!Directory.Exists(ruta))
            {
                Directory.CreateDirectory(ruta);
            }
            var xdoc = new XDocument(
              new XDeclaration("1.0", "utf-8", "yes"),
              new XComment("Lista de Parametros wrapper"),
              new XElement("appSettings",
                    new XElement("add",
                    new XAttribute("key", "UpdateURLGlobal"),
                    new XAttribute("value", "")
                  )
              )
            );
            xdoc.Save(configPathGlobal);
        }
    }
}
