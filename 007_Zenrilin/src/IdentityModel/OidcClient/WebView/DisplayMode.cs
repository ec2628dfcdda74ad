/*
 * Declares two display mode values, Visible and Hidden, as an enum.
 */
namespace IdentityModel.OidcClient.WebView
{
    public enum DisplayMode
    {
        Visible,
        Hidden
    }
}
