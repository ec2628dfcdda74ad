using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace AppUpdater
{
    public class WebClientAdapter : IWebClientAdapter, IWebClient
    {
        /// <summary>
        /// One WebClient serves every call, and it allows one operation at a time, so no call can
        /// overlap a running DownloadFileAsync.
        /// </summary>
        private readonly WebClient _webClient = new WebClient();

        /// <summary>
        /// Handlers attach directly to the inner WebClient, so they receive its sender and
        /// arguments.
        /// </summary>
        public event DownloadProgressChangedEventHandler DownloadProgressChanged
        {
            add { _webClient.DownloadProgressChanged += value; }
            remove { _webClient.DownloadProgressChanged -= value; }
        }

        public event AsyncCompletedEventHandler DownloadFileCompleted
        {
            add { _webClient.DownloadFileCompleted += value; }
            remove { _webClient.DownloadFileCompleted -= value; }
        }

        public string DownloadString(string address)
        {
            return _webClient.DownloadString(address);
        }

        public void DownloadFileAsync(Uri address, string fileName)
        {
            _webClient.DownloadFileAsync(address, fileName);
        }

        public void DownloadFile(Uri address, string fileName)
        {
            _webClient.DownloadFile(address, fileName);
        }

        public Stream OpenRead(string address)
        {
            return _webClient.OpenRead(address);
        }
    }
}
