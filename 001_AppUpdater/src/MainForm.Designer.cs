namespace AppUpdater
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.UpdateFilesWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // UpdateFilesWorker
            // 
            this.UpdateFilesWorker.WorkerReportsProgress = true;
            this.UpdateFilesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateFilesWorker_DoWork);
            this.UpdateFilesWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.UpdateFilesWorker_ProgressChanged);
            this.UpdateFilesWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateFilesWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BackImage = global::AppUpdater.Properties.Resources.LOGO_ZEUS;
            this.BackImagePadding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.BackMaxSize = 50;
            this.ClientSize = new System.Drawing.Size(454, 251);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "      ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker UpdateFilesWorker;
    }
}
