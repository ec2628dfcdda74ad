/*
 * Declares two response mode values, FormPost and Redirect, as an enum.
 */
namespace IdentityModel.OidcClient.WebView
{
    public enum ResponseMode
    {
        FormPost,
        Redirect
    }
}
