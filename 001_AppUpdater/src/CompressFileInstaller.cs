using System.IO;
using System.IO.Compression;

namespace AppUpdater
{
    public class CompressFileInstaller : BaseInstaller, IServerInstaller
    {
        public const string InstallerExtension = ".zip";

        private ManifestFile _manifestFile;

        public CompressFileInstaller(AppConfiguration config, IWebClientAdapter webClient, IProcessAdapter processAdapter, ManifestFile file)
            : base(config, webClient, processAdapter)
        {
            _manifestFile = file;
            // A random name in the temp folder gives each instance its own .zip, so two installers
            // never share a download file.
            FileName = Path.GetTempPath() + Path.GetRandomFileName() + InstallerExtension;
        }

        public void Install(string targetFolder)
        {
            using (ZipArchive zip = ZipFile.OpenRead(FileName))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string destino = Path.Combine(targetFolder, entry.FullName);
                    // The folder is created for every entry, including directory entries, before
                    // anything is written into it.
                    Directory.CreateDirectory(Path.GetDirectoryName(destino));
                    // Directory entries have an empty Name and are only created above; file
                    // entries overwrite any existing file.
                    if (entry.Name.Length > 0)
                    {
                        entry.ExtractToFile(destino, true);
                    }
                }
            }
        }
    }
}
