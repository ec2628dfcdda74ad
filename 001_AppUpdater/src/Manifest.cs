namespace AppUpdater
{
    public class Manifest
    {
        public bool UnAttended { get; set; }

        /// <summary>
        /// Starts empty, so a manifest with no file entries still gives a usable, non-null
        /// collection.
        /// </summary>
        public ManifestFilesCollection ManifestFiles { get; set; } = new ManifestFilesCollection();
    }
}
