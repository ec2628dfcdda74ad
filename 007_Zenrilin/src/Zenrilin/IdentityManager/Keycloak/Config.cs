namespace Zenrilin.IdentityManager.Keycloak
{
    /// <summary>
    /// The Keycloak server settings that KeycloakManager and TokenManager share.
    /// </summary>
    public class Config
    {
        public string ServerUrl { get; }
        public string Realm { get; }
        public string ClientId { get; }
        public string ClientSecret { get; }
        /// <summary>
        /// Only AccessToken is settable, so replacing it on the shared instance reaches both
        /// KeycloakManager and TokenManager.
        /// </summary>
        public AccessToken AccessToken { get; set; }

        public Config(string serverUrl, string realm, string clientId, string clientSecret, AccessToken accessToken)
        {
            ServerUrl = serverUrl;
            Realm = realm;
            ClientId = clientId;
            ClientSecret = clientSecret;
            AccessToken = accessToken;
        }
    }
}
