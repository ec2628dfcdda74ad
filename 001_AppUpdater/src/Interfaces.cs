/*
 * Declares the contracts for the updater's moving parts: version reporting, installer download and
 * install, web access, process launching and the main form. The installer contract raises its own
 * download events, while the web client adapter uses the standard System.Net progress and
 * completion event types.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace AppUpdater
{
    /// <summary>
    /// Both installer delegates carry plain EventArgs, so handlers get no progress percentage or
    /// error details from the event itself.
    /// </summary>
    public delegate void InstallerDownloadCompletedEventHandler(object sender, EventArgs e);
    public delegate void InstallerDownloadProgressChangedEventHandler(object sender, EventArgs e);
    public interface IReportVersion
    {
        void CheckVersionReport(Action updateVersion);
    }

    public interface IServerInstaller
    {
        event InstallerDownloadProgressChangedEventHandler DownloadProgressChanged;
        event InstallerDownloadCompletedEventHandler DownloadFileCompleted;
        bool Download(string urlDownload, Action<int, string> progressChange, int currentProgress, int range);
        void Install(string targetFolder);
        string Description { get; set; }
        string Title { get; set; }
        string FileName { get; set; }
        void ChangeParameter(string updateURL);
    }

    public interface IWebClient
    {
        Stream OpenRead(string address);
    }

    public interface IWebClientAdapter
    {
        /// <summary>
        /// These members match System.Net.WebClient's event types and method signatures, so a
        /// WebClient-backed class can implement the interface by passing calls straight through.
        /// </summary>
        event DownloadProgressChangedEventHandler DownloadProgressChanged;

        event AsyncCompletedEventHandler DownloadFileCompleted;

        string DownloadString(string address);

        /// <summary>
        /// The asynchronous download reports progress and completion through the two events above,
        /// whereas DownloadFile blocks until done.
        /// </summary>
        void DownloadFileAsync(Uri address, string fileName);

        void DownloadFile(Uri address, string fileName);
    }

    public interface IProcessAdapter
    {
        Process Start(string fileName, string arguments);
        string GetExecutableName();
    }

    public interface IAppProcess
    {
        void Start(string[] args);
    }

    public interface IMainForm
    {
        string Title { get; set; }
        string Description { get; set; }
        void HideGetParameter(string message);
        void GetUrlUpdate(string url);
        void HideProgressBar();
        void ShowProgressBar();
        void Download();
        void TitleProgress(string title);
        void Close();
        void MenssageboxError(string message);
    }

    public enum TypeManifest
    {
        Zip, File, Installer
    }
}
