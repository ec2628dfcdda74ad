using System;
using System.Windows.Forms;

namespace AppUpdater
{
    static class Program
    {
        private const string _urlNotFoundMessage = "No se encontró el manifiesto de actualización, indique la ruta de actualización";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var config = new AppConfiguration();
            var provider = new ManifestProvider();
            // The parts are joined with no separator, so UpdateURL must end with its own slash.
            string urlManifest = config.UpdateURL + config.Product + MainFormPresenter.InstallerExtension;
            ManifestFilesCollection artifactsInstalled = provider.GetInstalled();

            // A missing or unreachable URL opens the form in "parameter" mode to ask for a path,
            // and the app is not started.
            if (string.IsNullOrEmpty(config.UpdateURL) || !new ProcessAdapter().ValidateUrl(urlManifest))
            {
                Application.Run(new MainForm(new Manifest(), "parameter", _urlNotFoundMessage, artifactsInstalled, args));
                return;
            }

            Manifest manifest = provider.Get(urlManifest);
            if (manifest.ManifestFiles.AnyUpdatable(artifactsInstalled))
            {
                Application.Run(new MainForm(manifest, "", "", artifactsInstalled, args));
            }
            else
            {
                // Nothing to update: the app starts with the same arguments and no form is shown.
                AppProcess.Instance.Start(args);
            }
        }
    }
}
