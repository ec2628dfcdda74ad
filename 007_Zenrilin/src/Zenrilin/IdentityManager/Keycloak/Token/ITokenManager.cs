/*
 * Declares token refresh, either with no argument or from a supplied token string.
 */
namespace Zenrilin.IdentityManager.Keycloak.Token
{
    public interface ITokenManager
    {
        AccessToken Refresh();

        AccessToken Refresh(string Token);
    }
}
