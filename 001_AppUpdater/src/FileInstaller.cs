/*
 * Installs a plain file by placing the download in the target folder under the last segment of its
 * URL. The download first lands in the temp folder under that name. Updater executables are
 * instead copied beside the target as <Product>_wrapper.exe, the name pattern AppProcess expects.
 */
using System.IO;

namespace AppUpdater
{
    public class FileInstaller : BaseInstaller, IServerInstaller
    {
        private ManifestFile _manifestFile;
        public FileInstaller(AppConfiguration config, IWebClientAdapter webClient, IProcessAdapter processAdapter, ManifestFile file)
            : base(config, webClient, processAdapter)
        {
            _manifestFile = file;
            FileName = Path.GetTempPath() + Path.GetFileName(file.UrlDownload);
        }

        public void Install(string targetFolder)
        {
            var destinyFile = Path.Combine(targetFolder, Path.GetFileName(_manifestFile.UrlDownload));
            if (File.Exists(FileName))
            {
                var fileDescarga = new FileInfo(FileName).Name;
                
                if(fileDescarga != "wrapper.exe" && fileDescarga != "AppUpdater.exe")
                {
                    // An existing destination is overwritten by a copy, which leaves the temp file
                    // in place; otherwise the temp file is moved.
                    if (File.Exists(destinyFile))
                    {
                        File.Copy(FileName, destinyFile, true);
                    }
                    else
                    {
                        File.Move(FileName, destinyFile);
                    }
                }
                else
                {
                    var dir = new FileInfo(destinyFile).DirectoryName;
                    File.Copy(FileName, dir + "\\" + Config.Product + "_wrapper" + ".exe" , true);
                }
            }
        }
    }
}
