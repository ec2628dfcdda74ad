namespace IdentityModel.OidcClient.WebView
{
    /// <summary>
    /// Collects information what happened during web invocation
    /// </summary>
    public enum InvokeResultType
    {
        /// <summary>
        /// The browser flow completed successfully
        /// </summary>
        Success,

        /// <summary>
        /// Navigating to the HTTP(S) endpoints failed.
        /// </summary>
        HttpError,

        /// <summary>
        /// The user has clicked the cancel button.
        /// </summary>
        UserCancel,

        /// <summary>
        /// The browser flow has timed out.
        /// </summary>
        Timeout,

        /// <summary>
        /// A unkown error has occured.
        /// </summary>
        UnknownError
    }
}
