/*
 * Shared download and configuration support for the installers. Subclasses set FileName to the
 * local target before Download runs. Download then fetches a URL into it, reporting progress
 * scaled into the caller's share of the overall bar, and ChangeParameter forwards a new update URL
 * to the shared AppConfiguration.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;

namespace AppUpdater
{
    public class BaseInstaller
    {
        protected AppConfiguration Config;

        private IWebClientAdapter webClient;

        protected IProcessAdapter ProcessAdapter;

        public string FileName { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public BaseInstaller(AppConfiguration config, IWebClientAdapter webClient, IProcessAdapter processAdapter)
        {
            Config = config;
            this.ProcessAdapter = processAdapter;
            this.webClient = webClient;
        }

        /// <summary>
        /// Blocks the calling thread, polling once a second, until the completed event fires. It
        /// returns true only if the download raised no error.
        /// </summary>
        public bool Download(string urlDownload, Action<int, string> progressChange, int currentProgress, int range)
        {
            bool next = false;
            bool success = false;

            webClient.DownloadProgressChanged += delegate(object sender, DownloadProgressChangedEventArgs args) { ProgressChanged(progressChange, currentProgress, range, args.ProgressPercentage); };
            webClient.DownloadFileCompleted += delegate(object sender, AsyncCompletedEventArgs args)
            {
                // Completion reports the full slice, whatever the last progress event said, before
                // next releases the waiting loop.
                ProgressChanged(progressChange, currentProgress, range, 100);
                success = args.Error == null;
                next = true;
            };

            webClient.DownloadFileAsync(new Uri(urlDownload), FileName);

            while (!next)
            {
                Thread.Sleep(1000);
            }
            return success;
        }

        public void ChangeParameter(string updateURL)
        {
            Config.UpdateParameterConfiguration(updateURL);
        }

        private void ProgressChanged(Action<int, string> progressChange, int currentProgress, int range, int progressRelative)
        {
            // Maps this file's percentage into the overall bar. With range 33, 50 percent and
            // currentProgress 33, integer division gives (33*50)/100 = 16, so the report is 49.
            var result = (range * progressRelative) / 100;
            result += currentProgress;
            progressChange.Invoke(result, "");
        }

        public event InstallerDownloadProgressChangedEventHandler DownloadProgressChanged;
        public event InstallerDownloadCompletedEventHandler DownloadFileCompleted;
    }
}
