/*
 * Abstracts the browser an OIDC client uses for login, and raises an event when hidden mode fails.
 */
using IdentityModel.OidcClient.WebView;
using System;
using System.Threading.Tasks;

namespace Zenrilin.IdentityManager.WebView
{
    public interface IWebView
    {
        Task<InvokeResult> InvokeAsync(InvokeOptions options);
        event System.EventHandler<HiddenModeFailedEventArgs> HiddenModeFailed;
    }
}
