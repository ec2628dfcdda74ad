/*
 * Carries the settings for one web-view invocation and its outcome: InvokeOptions holds the start
 * and end URLs, response and display modes, session clearing and a hidden-mode timeout that
 * defaults to ten seconds, while InvokeResult reports a result type, response text and error.
 */
using System;

namespace IdentityModel.OidcClient.WebView
{
    /// <summary>
    /// Event data carrying an InvokeResult; as a CancelEventArgs it also exposes a settable Cancel
    /// flag.
    /// </summary>
    public class HiddenModeFailedEventArgs : System.ComponentModel.CancelEventArgs
    {
        public InvokeResult Result { get; }

        public HiddenModeFailedEventArgs(InvokeResult result)
        {
            this.Result = result;
        }
    }

    public class InvokeOptions
    {
        public string StartUrl { get; }

        public string EndUrl { get; }

        public ResponseMode ResponseMode { get; set; }

        public DisplayMode InitialDisplayMode { get; set; }

        public bool ClearSession { get; set; } = false;

        /// <summary>
        /// Timeout for hidden renderer invocation.
        /// </summary>
        public TimeSpan InvisibleModeTimeout { get; set; } = TimeSpan.FromSeconds(10);

        public InvokeOptions(string startUrl, string endUrl)
        {
            StartUrl = startUrl;
            EndUrl = endUrl;
        }
    }

    public class InvokeResult
    {
        public InvokeResultType ResultType { get; set; }

        public string Response { get; set; }

        public string Error { get; set; }
    }
}
