/*
 * A list of manifest entries, serialized under the root ManifestFiles, that can pick out the
 * entries needing an update when compared with an installed list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace AppUpdater
{
    [Serializable]
    [XmlRoot("ManifestFiles")]
    public class ManifestFilesCollection : List<ManifestFile>
    {
        public ManifestFilesCollection(IEnumerable<ManifestFile> collection) : base(collection)
        {
       
        }

        public ManifestFilesCollection()
        {

        }

        public bool AnyUpdatable(ManifestFilesCollection artifactsInstalled)
        {
            return this.Any(GetUpdatables(artifactsInstalled));
        }

        public ManifestFilesCollection GetUpdatable(ManifestFilesCollection artifactsInstalled)
        {
            var listMenifestFile = this.Where(GetUpdatables(artifactsInstalled)).ToList();
            var result = new ManifestFilesCollection(listMenifestFile);
            return result;
        }

        /// <summary>
        /// An entry needs updating when no installed entry shares its UrlDownload or when the
        /// version strings differ at all, so 1.0 against 1.0.0, or a lower version, both count.
        /// SingleOrDefault throws if the installed list holds the same URL twice.
        /// </summary>
        private Func<ManifestFile, bool> GetUpdatables(ManifestFilesCollection manifestConfig)
        {
            return t =>
            {
                var manifestOnLocal = manifestConfig.SingleOrDefault(r => r.UrlDownload == t.UrlDownload);
                return manifestOnLocal == null || manifestOnLocal.Version != t.Version;
            };
        }
    }
}
