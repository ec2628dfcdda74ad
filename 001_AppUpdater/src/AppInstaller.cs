/*
 * Runs a downloaded executable installer. The download goes to a randomly named .exe in the temp
 * folder, and Install launches it with /silent and then blocks until it exits.
 */
using System;
using System.IO;

namespace AppUpdater
{
    public class AppInstaller : BaseInstaller, IServerInstaller
    {
        public const string InstallerExtension = ".exe";

        private ManifestFile _manifestFile;

        public AppInstaller(AppConfiguration config, IWebClientAdapter webClient, IProcessAdapter processAdapter, ManifestFile file) : base(config, webClient, processAdapter)
        {
            _manifestFile = file;
            FileName = Path.GetTempPath() + Path.GetRandomFileName() + InstallerExtension;
        }

        public void Install(string targetFolder)
        {
            // Single quotes in the manifest argument become double quotes, so a value like
            // /dir='C:\Apps' is passed as /dir="C:\Apps" after /silent.
            var process = string.IsNullOrEmpty(_manifestFile.Argument) ? ProcessAdapter.Start(FileName, "/silent") : ProcessAdapter.Start(FileName, "/silent " + _manifestFile.Argument.Replace('\'', '"'));
            if (process != null)
            {
                process.WaitForExit();
            }
        }
    }
}
