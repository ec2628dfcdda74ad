/*
 * Drives the update window and the update itself. Init shows the product title and description,
 * and starts at once for an unattended manifest. Download takes the manifest entries whose URL or
 * version differs from the installed list. For each one it picks an installer by type, checks the
 * extension, URL and destination folder, then downloads and installs it. Successful entries are
 * merged with the installed list, saved through ManifestProvider, and the main application is
 * launched. ChangeParameter and InitParameter handle the update URL prompt when no manifest is
 * found.
 */
using System;
using System.Linq;
using System.IO;

namespace AppUpdater
{
    public class MainFormPresenter
    {
        public const string InstallerExtension = ".xml";
        private const string _directoryDestinyNotFoundMessage = "No se encuenta la ruta de destino '{0}' del artefacto '{1}'";
        private const string _directoryDownloadNotFoundMessage = "No se encuentra el artefacto en la ruta '{0}'";
        private const string _InvalidTypeManifestNotFoundMessage = "El artefacto '{0}' no esta configurado adecuadamente a su tipo en el manifiesto";
        private const string _InvalidUrlManifestMessage = "En la ruta establecida no se encontró el manifiesto para realizar la actualización";

        private IMainForm _view;
        private IServerInstaller _serverInstaller;
        private IAppProcess _process;
        private AppConfiguration _config;
        private Manifest _manifest;
        private ManifestFilesCollection _artifactsInstalled;
        private string[] arguments;

        /// <summary>
        /// A no-op by default, so Download can invoke it without a null check; it receives the
        /// overall percent and the current URL.
        /// </summary>
        public Action<int, string> ProgressChanged = (progress, message) => { };

        public MainFormPresenter(IMainForm view, IAppProcess process, AppConfiguration config, Manifest manifest, ManifestFilesCollection artifactsInstalled, string[] args)
        {
            _view = view;
            _process = process;
            _config = config;
            _manifest = manifest;
            _artifactsInstalled = artifactsInstalled;
            arguments = args;
        }

        public void InitParameter(string message)
        {
            _view.Title = _config.ProductTitle;
            _view.HideGetParameter(message);
            _view.GetUrlUpdate(_config.UpdateURL);
        }

        public void Init()
        {
            _view.Title = _config.ProductTitle;
            _view.HideProgressBar();
            _view.Description = _config.Descripcion;

            if (_manifest.UnAttended)
            {
                StartDownload();
            }
        }

        public void StartDownload()
        {
            _view.ShowProgressBar();
            _view.Download();
        }

        public void Download()
        {
            int currentProgress = 0;
            ManifestFilesCollection manifestDownload = _manifest.ManifestFiles.GetUpdatable(_artifactsInstalled);
            // The 100 points of the bar are split evenly by integer division: three files get 33
            // each and end at 99. An empty list yields 100, but the loop never runs.
            int rankByFile = 100 / Math.Max(1, manifestDownload.Count);

            var manifestFilesMerged = new ManifestFilesCollection();
            //Loop through each file
            foreach (ManifestFile currentFile in manifestDownload)
            {
                // A fresh installer is picked per file by its Type; an unknown type throws before
                // any validation.
                _serverInstaller = GetServerInstaller(currentFile);

                _view.TitleProgress(Path.GetFileName(currentFile.UrlDownload));

                if (ValidateTypeManifest(currentFile))
                {
                    if (ValidateDownload(currentFile, currentProgress, rankByFile))
                    {
                        manifestFilesMerged.Add(currentFile);
                    }
                }

                // Progress advances by a full share even when the file failed validation or
                // download, so the bar still moves on.
                currentProgress += rankByFile;
                ProgressChanged.Invoke(currentProgress, currentFile.UrlDownload);
            }

            //RECUPERA LOS ARTEFACTOS QUE NO SE ACTUALIZARON
            manifestFilesMerged.AddRange(_artifactsInstalled);
            // Successful downloads come before the installed entries. Grouping by URL and keeping
            // the highest version therefore records the new version: installed 1.2.9 and
            // downloaded 1.2.10 keep 1.2.10, because System.Version compares numerically. Failed
            // files keep their installed entry.
            manifestFilesMerged = new ManifestFilesCollection(manifestFilesMerged
                 .GroupBy(t => t.UrlDownload)
                .Select(t => GetManifest(t)));


            new ManifestProvider().Save(manifestFilesMerged);
            // The main application is relaunched unless the wrapper executable was among the files
            // attempted.
            if (!manifestDownload.Any(t => t.UrlDownload.EndsWith("wrapper/wrapper.exe")))
            {
                AppProcess.Instance.Start(arguments);
            }
        }

        /// <summary>
        /// Zip entries must end in .zip and Installer entries in .exe, compared case-sensitively,
        /// while File entries accept any extension.
        /// </summary>
        private bool ValidateTypeManifest(ManifestFile file)
        {
            bool isValid = true;
            if (file.Type == TypeManifest.Zip && Path.GetExtension(file.UrlDownload) != ".zip")
            {
                isValid = false;
                ShowErrorMessage(string.Format(_InvalidTypeManifestNotFoundMessage, file.UrlDownload));
            }

            if (file.Type == TypeManifest.Installer && Path.GetExtension(file.UrlDownload) != ".exe")
            {
                isValid = false;
                ShowErrorMessage(string.Format(_InvalidTypeManifestNotFoundMessage, file.UrlDownload));
            }

            return isValid;
        }

        /// <summary>
        /// Downloads only when the URL passes ValidateUrl and installs only after a successful
        /// download, returning true only if installation happened. A rejected URL or a failed
        /// download shows the missing-artifact message.
        /// </summary>
        private bool ValidateDownload(ManifestFile file, int percert, int range)
        {
            bool isInstalled = false;

            ProcessAdapter process = new ProcessAdapter();
            GenericValidation(process.ValidateUrl(file.UrlDownload), string.Format(_directoryDownloadNotFoundMessage, file.UrlDownload), delegate
            {
                bool isDownloaded = _serverInstaller.Download(file.UrlDownload, ProgressChanged, percert, range);
                if (isDownloaded)
                {
                    // Environment variables in the destination, such as %ProgramData%, are
                    // expanded before the folder check.
                    string urlExpandedEnvironmentString = Environment.ExpandEnvironmentVariables(file.UrlDestiny);
                    isInstalled = ValidateInstaller(file, urlExpandedEnvironmentString);
                }

                return isDownloaded;
            });

            return isInstalled;
        }

        private bool ValidateInstaller(ManifestFile file, string urlDestiny)
        {
            bool isInstalled = false;

            // A missing destination folder shows its own message. The callback returns true, so a
            // completed install raises no second message.
            GenericValidation(Directory.Exists(urlDestiny), string.Format(_directoryDestinyNotFoundMessage, urlDestiny, file.UrlDownload), delegate
            {
                _serverInstaller.Install(urlDestiny);
                isInstalled = true;
                return true;
            });

            return isInstalled;
        }

        private void GenericValidation(bool condition, string errorMessage, Func<bool> download)
        {
            if (condition)
            {
                if (!download.Invoke())
                {
                    ShowErrorMessage(errorMessage);
                }
            }
            else
            {
                ShowErrorMessage(errorMessage);
            }
        }

        private IServerInstaller GetServerInstaller(ManifestFile file)
        {
            IServerInstaller result;
            switch (file.Type)
            {
                case TypeManifest.File:
                    // Each installer gets a new AppConfiguration read from appSettings, not the
                    // presenter's _config.
                    result = new FileInstaller(new AppConfiguration(), new WebClientAdapter(), new ProcessAdapter(), file);
                    break;
                case TypeManifest.Installer:
                    result = new AppInstaller(new AppConfiguration(), new WebClientAdapter(), new ProcessAdapter(), file);
                    break;
                case TypeManifest.Zip:
                    result = new CompressFileInstaller(new AppConfiguration(), new WebClientAdapter(), new ProcessAdapter(), file);
                    break;
                default:
                    throw new InvalidOperationException("");
            }

            return result;
        }

        private static ManifestFile GetManifest(IGrouping<string, ManifestFile> t)
        {
            // Builds a fresh entry from the group that keeps only the URL, the highest version and
            // the first entry's type. Destination and argument are not carried into the saved
            // list.
            return new ManifestFile
            {
                UrlDownload = t.Key,
                Version = t.Max(r => new Version(r.Version)).ToString(),
                Type = t.FirstOrDefault().Type
            };
        }
        /// <summary>
        /// Saves the new URL, then looks for the manifest at UpdateURL + Product + .xml; for
        /// example, a base ending in updates/ and the product App give updates/App.xml. A reachable
        /// manifest reruns Init, while an unreachable one or any exception reopens the URL prompt.
        /// </summary>
        public void ChangeParameter(string updateURL)
        {
            try
            {
                _config.UpdateParameterConfiguration(updateURL);
                string urlGlobal = _config.UpdateURL + _config.Product + InstallerExtension;

                ProcessAdapter _process = new ProcessAdapter();

                if (_process.ValidateUrl(urlGlobal))
                {
                    _manifest = new ManifestProvider().Get(urlGlobal);

                    Init();
                }
                else
                {
                    InitParameter(_InvalidUrlManifestMessage);
                }
            }
            catch (Exception)
            {
                InitParameter(_InvalidUrlManifestMessage);
            }
        }
        /// <summary>
        /// Launches the main application with the original arguments and closes the view without
        /// updating.
        /// </summary>
        public void Pospone()
        {
            _process.Start(arguments);
            _view.Close();
        }

        private void ShowErrorMessage(string message)
        {
            _view.MenssageboxError(message);
        }
    }
}
