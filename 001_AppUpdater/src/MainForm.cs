/*
 * Hosts the updater's screens one at a time: the presenter asks it to swap in the parameter panel,
 * the main panel or the progress panel, each docked to fill the window. The constructor links the
 * presenter's ProgressChanged callback to the background worker, so presenter.Download runs on the
 * worker thread and its progress returns through the worker's ProgressChanged handler to the
 * progress bar. When the worker finishes, any error is shown and the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace AppUpdater
{
    public partial class MainForm : MetroForm, IMainForm
    {
        private MainFormPresenter presenter;
        /// <summary>
        /// The single control now docked in the form; each swap removes it before adding the next.
        /// </summary>
        private UserControl currentControl;
        /// <summary>
        /// Set only by ShowProgressBar, so UpdateProgress needs that call first.
        /// </summary>
        private MetroProgressBar progressBar;
        /// <summary>
        /// Set only by HideGetParameter, which GetUrlUpdate depends on.
        /// </summary>
        private TextBox txtUrlUpdate;
        /// <summary>
        /// Set only by ShowProgressBar; TitleProgress writes to it.
        /// </summary>
        private Label lblTitleProgress;
        private string[] arguments;

        public MainForm(Manifest manifest, string option, string Mensagge, ManifestFilesCollection artifactsInstalled, string[] args)
        {
            InitializeComponent();
            arguments = args;
            // ReportProgress passes the percentage and message to
            // UpdateFilesWorker_ProgressChanged instead of touching controls from the worker
            // thread.
            presenter = new MainFormPresenter(this, AppProcess.Instance, new AppConfiguration(), manifest, artifactsInstalled,args)
            {
                ProgressChanged = (progress, message) => UpdateFilesWorker.ReportProgress(progress, message)
            };

            // Only the exact string "parameter" selects InitParameter with the message; any other
            // value runs Init. MainForm_Load also calls Init when the form loads.
            if (option == "parameter")
            {
                presenter.InitParameter(Mensagge);
            }
            else
            {
                presenter.Init();
            }
        }

        public void HideGetParameter(string message)
        {
            Controls.Remove(currentControl);
            var mainParameter = new MainParameter(presenter, message);

            // Kept so GetUrlUpdate can later fill the URL box on this panel.
            txtUrlUpdate = mainParameter.UrltextDownload;

            currentControl = mainParameter;
            currentControl.Dock = DockStyle.Fill;

            new FormUtilities().CreateControl(this, currentControl);
        }

        public void GetUrlUpdate(string url)
        {
            txtUrlUpdate.Text = url;
        }

        public void HideProgressBar()
        {
            new FormUtilities().RemoveControl(this, currentControl);
            currentControl = new MainPanel(presenter);
            currentControl.Dock = DockStyle.Fill;
            new FormUtilities().CreateControl(this, currentControl);
        }

        public void DisableStartDownloadButton()
        {
        }

        public void DisablePosponeButton()
        {
        }

        public void ShowProgressBar()
        {
            new FormUtilities().RemoveControl(this, currentControl);

            var progressPanel = new ProgressPanel();

            progressBar = progressPanel.ProgressBar;

            lblTitleProgress = progressPanel.TitleFileName;

            currentControl = progressPanel;
            currentControl.Dock = DockStyle.Fill;

            new FormUtilities().CreateControl(this, currentControl);
        }

        public void UpdateProgress(int value, string file)
        {
            progressBar.Value = value;
        }

        public void TitleProgress(string title)
        {
            // Called from the download worker: once the form has its window, the label is set on
            // the form's thread.
            if (InvokeRequired)
                Invoke((Action)(() => lblTitleProgress.Text = title));
            else
                lblTitleProgress.Text = title;
        }

        public string Title
        {
            get { return Text; }
            // The trimmed value gets six leading spaces, e.g. " Update " becomes "      Update".
            // The getter returns the padded text.
            set { Text = "      " + value.Trim(); }
        }

        public string Description
        {
            get
            {
                // Works only while a MainPanel is current, which HideProgressBar puts in place.
                return ((currentControl as MainPanel)).Descripcion;
            }
            set
            {
                ((currentControl as MainPanel)).Descripcion = value.Trim();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            presenter.Init();
        }

        private void UpdateFilesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            presenter.Download();
        }

        private void UpdateFilesWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The message travels as UserState, but only the percentage reaches the bar.
            UpdateProgress(e.ProgressPercentage, e.UserState.ToString());
        }

        private void UpdateFilesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MenssageboxError(e.Error.Message);
            }
            // The form closes after every run, whether or not an error was shown.
            Close();
        }

        public void Download()
        {
            // Starts DoWork, and so presenter.Download, on a background thread.
            UpdateFilesWorker.RunWorkerAsync();
        }

        public void MenssageboxError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK);
        }

        public void MenssageboxWarning(string message)
        {
            MessageBox.Show(message, "Advertencia", MessageBoxButtons.OK);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
