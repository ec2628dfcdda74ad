/*
 * Obtains new tokens from the realm's token endpoint with the refresh_token grant and writes each
 * result into the given Config's AccessToken. The first constructor builds its own client on the
 * realm URL and adds Basic client credentials only when both id and secret are non-empty; the
 * second takes an injected client as is. Both Refresh overloads throw InvalidOperationException on
 * a transport error, a non-200 status or an empty body.
 */
using System;
using System.Net;
using RestSharp;
using RestSharp.Authenticators;
using Zenrilin.IdentityManager.Keycloak.Model;

namespace Zenrilin.IdentityManager.Keycloak.Token
{

    public class TokenManager : ITokenManager
    {
        private readonly Config _config;
	    private readonly IRestClient _restClient;

		public TokenManager(Config config)
		{
			_config = config;
		    _restClient = new RestClient(_config.ServerUrl + "/realms/" + _config.Realm + "/");
            if (!string.IsNullOrEmpty(_config.ClientId) && !string.IsNullOrEmpty(_config.ClientSecret))
                _restClient.Authenticator = new HttpBasicAuthenticator(_config.ClientId, _config.ClientSecret);
		}

        public TokenManager(Config config, IRestClient restClient)
        {
            _config = config;
            _restClient = restClient;
        }

        /// <summary>
        /// Sends the refresh token of the config's current AccessToken, so that AccessToken must
        /// already be set.
        /// </summary>
        public AccessToken Refresh()
		{
			var request = new RestRequest("protocol/openid-connect/token", Method.POST);

			request.AddParameter("grant_type", "refresh_token");
			
			request.AddParameter("refresh_token", _config.AccessToken.RefreshToken);
            var response = _restClient.Execute<AccessToken>(request);
            if (response.ErrorException != null || response.StatusCode != HttpStatusCode.OK || response.Data == null)
                throw new InvalidOperationException("Token refresh failed: " + response.StatusCode, response.ErrorException);
            _config.AccessToken = response.Data;
            return _config.AccessToken;
		}

	    /// <summary>
	    /// Performs the same exchange with a refresh token supplied by the caller; the result still
	    /// replaces the config's AccessToken.
	    /// </summary>
	    public AccessToken Refresh(string Token)
	    {
            var request = new RestRequest("protocol/openid-connect/token", Method.POST);

            request.AddParameter("grant_type", "refresh_token");

            request.AddParameter("refresh_token", Token);
            var response = _restClient.Execute<AccessToken>(request);
            if (response.ErrorException != null || response.StatusCode != HttpStatusCode.OK || response.Data == null)
                throw new InvalidOperationException("Token refresh failed: " + response.StatusCode, response.ErrorException);
            _config.AccessToken = response.Data;
            return _config.AccessToken;
	    }
    }
}
