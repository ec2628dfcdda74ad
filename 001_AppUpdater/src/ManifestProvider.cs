using System;
using System.IO;
using System.Xml.Serialization;

namespace AppUpdater
{
    public class ManifestProvider
    {
        /// <summary>
        /// Lista de artefactos instalados, junto al actualizador.
        /// </summary>
        public static readonly string InstalledPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArtefactosInstalados.xml");

        private IWebClient _webClient = new WebClientAdapter();

        /// <summary>
        /// Reads the manifest as XML from url; network and format errors reach the caller as
        /// exceptions.
        /// </summary>
        public Manifest Get(string url)
        {
            using (Stream stream = _webClient.OpenRead(url))
            {
                return (Manifest)new XmlSerializer(typeof(Manifest)).Deserialize(stream);
            }
        }

        public ManifestFilesCollection GetInstalled()
        {
            // No list yet means nothing is installed: an empty collection, not null.
            if (!File.Exists(InstalledPath))
            {
                return new ManifestFilesCollection();
            }

            using (Stream stream = File.OpenRead(InstalledPath))
            {
                return (ManifestFilesCollection)new XmlSerializer(typeof(ManifestFilesCollection)).Deserialize(stream);
            }
        }

        public void Save(ManifestFilesCollection artifactsInstalled)
        {
            // File.Create replaces the whole list, so artifactsInstalled must hold every installed
            // artifact, not only new ones.
            using (Stream stream = File.Create(InstalledPath))
            {
                new XmlSerializer(typeof(ManifestFilesCollection)).Serialize(stream, artifactsInstalled);
            }
        }
    }
}
