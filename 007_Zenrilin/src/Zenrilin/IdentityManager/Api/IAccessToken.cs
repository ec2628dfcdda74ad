namespace Zenrilin.IdentityManager.Api
{
    public interface IAccessToken
    {
        string Token { get; set; }
        /// <summary>
        /// ExpiresIn and RefreshExpiresIn are lifetimes in seconds, as in OAuth token responses.
        /// </summary>
        int ExpiresIn { get; set; }
        int RefreshExpiresIn { get; set; }
        string RefreshToken { get; set; }
        string TokenType { get; set; }
        string IdToken { get; set; }
        int NotBeforePolicy { get; set; }
        string SessionState { get; set; }
    }
}
