// Stand-in for FastReport.NET's event types, PreviewButtons and the preview/print/report settings that callers set.
using System;
using System.Drawing;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 0x10, Zoom = 0x20, Outline = 0x40,
        PageSetup = 0x80, Edit = 0x100, Watermark = 0x200, Navigator = 0x400, Close = 0x800,
        All = 0xFFF, Design = 0x1000
    }

    public class CustomLoadEventArgs : EventArgs
    {
        public CustomLoadEventArgs(string fileName, Report report) { FileName = fileName; Report = report; }
        public string FileName { get; private set; }
        public Report Report { get; private set; }
    }

    public delegate void CustomLoadEventHandler(object sender, CustomLoadEventArgs e);

    public class DatabaseLoginEventArgs : EventArgs
    {
        public DatabaseLoginEventArgs(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }

    public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);

    public class ReportSettings
    {
        public event DatabaseLoginEventHandler DatabaseLogin;

        internal void OnDatabaseLogin(object sender, DatabaseLoginEventArgs e)
        {
            DatabaseLogin?.Invoke(sender, e);
        }
    }

    public class PreviewSettings
    {
        public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
        public Icon Icon { get; set; }
        public string Text { get; set; } = "";
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }
}

namespace FastReport.Utils
{
    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
        public static PreviewSettings PreviewSettings { get; } = new PreviewSettings();
    }
}
