/*
 * Declares an awaitable client contract for authorizing, ending a session and an account call.
 */
using System.Threading.Tasks;

namespace Zenrilin.IdentityManager
{
    public interface IAuthorizeClient
    {
        Task<AuthorizeResult> AuthorizeAsync();
        Task<bool> EndSessionAsync(string identityToken = null, bool trySilent = true);
        Task<bool> AccountAsync(string identityToken = null);
    }
}
