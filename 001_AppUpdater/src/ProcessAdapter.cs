using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;

namespace AppUpdater
{
    public class ProcessAdapter : IProcessAdapter
    {
        public Process Start(string fileName, string arguments)
        {
            // fileName is resolved against the updater's folder, not the current directory.
            return Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), arguments);
        }

        public string GetExecutableName()
        {
            return Path.GetFileName(Assembly.GetEntryAssembly().Location);
        }

        public bool ValidateUrl(string url)
        {
            try
            {
                var uri = new Uri(url);
                // A file: URI passes if it names an existing file or folder; any other URI needs a
                // HEAD reply of 200.
                if (uri.IsFile)
                {
                    return File.Exists(uri.LocalPath) || Directory.Exists(uri.LocalPath);
                }

                var request = WebRequest.Create(uri);
                request.Method = "HEAD";
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                // Any exception, including a malformed url or a 404, gives false.
                return false;
            }
        }
    }
}
