/*
 * Wraps Keycloak's REST APIs for one realm and one client: admin calls manage client roles and
 * users, and non-admin calls validate, refresh, introspect and redeem tokens. The constructor
 * picks the admin or the public realm base URL and hands its Config to a TokenManager. Each admin
 * call first asks that TokenManager for a newly refreshed access token and sends it as a Bearer
 * header. Helpers chain: role creation, deletion and assignment first resolve the client's
 * internal id, and user creation looks the user up afterwards and sets a temporary password. Many
 * failures come back as false, null or a Response whose success flag is false, but token refresh
 * failures throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using Jose;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Deserializers;
using Zenrilin.IdentityManager.Keycloak.Model;
using Zenrilin.IdentityManager.Keycloak.Token;

namespace Zenrilin.IdentityManager.Keycloak
{
    public class KeycloakManager : IKeycloakManager
    {
        /// <summary>
        /// Static cache of the last signing key fetched, shared by every instance;
        /// GetCertificateToken replaces it when a token's key id differs.
        /// </summary>
        private static JsonWebKey certificates;
        /// <summary>
        /// Holds server URL, realm, client credentials and the current AccessToken; RefreshToken
        /// and the TokenManager overwrite its AccessToken.
        /// </summary>
        private readonly Config _config;
        private readonly ITokenManager _tokenManager;
        /// <summary>
        /// Relative paths such as "users" or "clients" resolve against the admin base, and
        /// "protocol/openid-connect/..." paths resolve against the realm base, so each member only
        /// works with the matching isAdmin choice.
        /// </summary>
        private readonly IRestClient _restClient;

        /// <summary>
        /// With realm "demo", an admin instance sends requests under ".../admin/realms/demo/" and a
        /// non-admin one under ".../realms/demo/"; the trailing slash lets relative request paths
        /// append cleanly.
        /// </summary>
        public KeycloakManager(string serverUrl, string realm, string clientId, string clientSecret,
            AccessToken accessToken, bool isAdmin)
        {
            _config = new Config(serverUrl, realm, clientId, clientSecret, accessToken);
            if (isAdmin) {
                _restClient = new RestClient(serverUrl + "/admin/realms/" + realm + "/");
            }
            else {
                _restClient = new RestClient(serverUrl + "/realms/" + realm + "/");
            }

            // RestSharp 106.15 replaces an Authorization header with Basic: the admin calls carry the Bearer token.
            if (!isAdmin && !string.IsNullOrEmpty(clientId) && !string.IsNullOrEmpty(clientSecret))
                _restClient.Authenticator = new HttpBasicAuthenticator(_config.ClientId, _config.ClientSecret);
            // The TokenManager builds its own realm client with Basic client credentials, so
            // refreshes work even on an admin instance.
            _tokenManager = new TokenManager(_config);
        }

        /// <summary>
        /// Leaves every field null, so members that reach the config, token manager or REST client
        /// fail with a null reference on such an instance.
        /// </summary>
        public KeycloakManager()
        {
        }

        /// <summary>
        /// Resolves the client's internal id first; a 403 on that lookup yields null and the method
        /// returns false without posting anything.
        /// </summary>
        public bool CreateRole(string roleName)
        {
            var guidClient = FindGuidByClientId();
            if (guidClient == null)
                return false;
            var roleRepresentation = new RoleRepresentation {
                Name = roleName,
                ClientRole = true,
                ContainerId = guidClient
            };
            return CreateRole(roleRepresentation);
        }

        public UserRepresentation GetUser(string username)
        {
            return FindUserByUserName(username);
        }

        /// <summary>
        /// Pages through all users and reads each user's role-mappings with one request per user
        /// when roles are filtered or wanted. The filter is a case-insensitive prefix match: role
        /// "adm" keeps users holding "admin" or "Administrator".
        /// </summary>
        public List<UserRepresentation> GetUsersRol(string role, bool includeRoles)
        {
            // The roles are read whenever a role filters the users; they are dropped afterwards when not asked for.
            return GetUsersRol()
                .Select(u => GetUserWithRoles(u, includeRoles || role != null))
                .Where(t => role == null || t.Roles.Any(r => r.StartsWith(role, System.StringComparison.CurrentCultureIgnoreCase)))
                .Select(t => includeRoles ? t : GetUserWithRoles(t, false)).ToList();
        }

        /// <summary>
        /// Mutates and returns the same object; afterwards Roles is never null, only empty unless
        /// includeRoles is true.
        /// </summary>
        private UserRepresentation GetUserWithRoles(UserRepresentation userRepresentation, bool includeRoles)
        {
            userRepresentation.Roles = new string[]{};
            if (includeRoles)
            {
                userRepresentation.Roles = GetRoles(userRepresentation.Id);
            }
            return userRepresentation;
        }

        /// <summary>
        /// An empty email becomes null, while a whitespace-only email is passed on unchanged; new
        /// users are always created enabled.
        /// </summary>
        public Response CreateNewUser(string username, string firstname, string lastname, string email)
        {
            var emailValue = string.Equals(email, "", StringComparison.CurrentCultureIgnoreCase) ? null : email;
            var userRepresentation = new UserRepresentation {
                Enabled = true,
                Username = username,
                Firstname = firstname,
                Lastname = lastname,
                Email = emailValue
            };
            return CreateNewUser(userRepresentation);
        }

        /// <summary>
        /// A role name that does not resolve gives a failed Response carrying the "No se encontró
        /// el role" message and no request to assign.
        /// </summary>
        public Response AssignRoleUser(string roleName, string userId)
        {
            var roleRepresentation = FindRolesByClient(roleName);
            return AssignRoleUser(roleRepresentation, userId);
        }

        /// <summary>
        /// Probes the realm's OpenID discovery document with a separate unauthenticated client,
        /// always on the non-admin realm path; only HTTP 200 counts as valid.
        /// </summary>
        public bool ValidateUrl()
        {
           RestClient  restClienteTmp = new RestClient(_config.ServerUrl + "/realms/" + _config.Realm + "/");
           RestRequest restRequest = new RestRequest(".well-known/openid-configuration", Method.GET);
           var result = restClienteTmp.Execute(restRequest);
           return result != null && result.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Queries clients filtered by clientId and takes the "id" of the first array entry; a 403
        /// gives null, and an empty array makes the indexing throw.
        /// </summary>
        private string FindGuidByClientId()
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("clients", Method.GET);

            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            request.AddParameter("clientId", _config.ClientId);
            var result = _restClient.Execute(request);
            if (result.StatusCode == HttpStatusCode.Forbidden)
            {
                return null;
            }
            return (string) (SimpleJson.DeserializeObject<JsonArray>(result.Content)[0] as JsonObject)["id"];
        }

        /// <summary>
        /// The POST status is ignored: success is judged by fetching the role by name afterwards,
        /// so a role that already existed also yields true.
        /// </summary>
        private bool CreateRole(RoleRepresentation role)
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("clients/" + role.ContainerId + "/roles", Method.POST);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            var jsonString = SimpleJson.SerializeObject(role, new SnakeJsonSerializerStrategy(role.GetType()));


            request.AddParameter("application/json; charset=utf-8", jsonString, ParameterType.RequestBody);
            var result = _restClient.Execute(request);
            if (FindRolesByClient(role.Name) != null)
                return true;
            return false;
        }

        /// <summary>
        /// Returns true only on 204 No Content; any other status, including not found, gives false.
        /// </summary>
        public bool DeleteRole(string roleName)
        {
            var guidClient = FindGuidByClientId();
            var tokenAdmin = _tokenManager.Refresh().Token;
            var restRequest = new RestRequest("clients/{id}/roles/{role-name}", Method.DELETE);
            restRequest.AddUrlSegment("id", guidClient);
            restRequest.AddUrlSegment("role-name", roleName);
            restRequest.AddHeader("Authorization", "Bearer " + tokenAdmin);

            var restResponse = _restClient.Execute(restRequest);
            return restResponse.StatusCode == HttpStatusCode.NoContent;
        }


        /// <summary>
        /// Reads the full user, flips Enabled and PUTs the whole representation back; an unknown
        /// username gives false without a request.
        /// </summary>
        public bool EnableUser(string username, bool enabled)
        {
            var user = FindUserByUserName(username);
            if (user != null)
            {
                user.Enabled = enabled;
                return UpdateUser(user);
            }

            return false;
        }

        /// <summary>
        /// Verifies the stored token's RS256 signature with the realm key whose id matches the
        /// token header, building the RSA key from the base64url modulus and exponent. An expired
        /// token triggers a refresh, and the result is true if a new token arrives. Any exception,
        /// including a refresh failure, gives false.
        /// </summary>
        public bool ValidarTokenCert()
        {
            if (_config.AccessToken == null)
                return false;
            try
            {
                var certificate = GetCertificateToken(_config.ServerUrl, _config.Realm,
                    _config.AccessToken.Token);
                var cert = new RSACryptoServiceProvider();
                var rsaParameters = new RSAParameters();
                rsaParameters.Modulus = FromBase64Url(certificate.N);
                rsaParameters.Exponent = FromBase64Url(certificate.E);
                cert.ImportParameters(rsaParameters);
                var payload = JWT.Decode(_config.AccessToken.Token, cert, JwsAlgorithm.RS256);


                var jsserializer = new JavaScriptSerializer();

                var json = jsserializer.Deserialize<Dictionary<string, Object>>(payload);
                // Seconds since the Unix epoch; with exp 1000 and now 1001 the token counts as
                // expired, while now equal to exp still passes.
                int tsUnixTime = (int) ((DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds);
                int exp = (int) json["exp"];
                if (tsUnixTime> exp)
                {
                    return RefreshToken().Token != null;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Exchanges the caller's refresh token; the TokenManager also stores the new token in the
        /// shared config and throws on failure.
        /// </summary>
        public AccessToken ObtenerAccesstoken(string token)

        {
            return _tokenManager.Refresh(token);
        }

        /// <summary>
        /// Falls back to 100 when the count request fails or its body is not an integer, so the
        /// caller still fetches one page of 100 users.
        /// </summary>
        private int GetUsersCount()
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("users/count", Method.GET);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);


            var restResponse = _restClient.Execute(request);
            int resultCount;
            if (restResponse.StatusCode == HttpStatusCode.OK && restResponse.Content != null &&
                int.TryParse(restResponse.Content, out resultCount))
            {
                return resultCount;
            }

            return 100;
        }

        /// <summary>
        /// Fetches one page; any non-200 status throws SecurityException, while a 200 without
        /// parsable data gives an empty list.
        /// </summary>
        private List<UserRepresentation> GetUsersRol(int first, int max)
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("users", Method.GET);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            request.AddQueryParameter("max", max.ToString());
            request.AddQueryParameter("first", first.ToString());
            var restResponse = _restClient.Execute<List<UserRepresentation>>(request);
            if (restResponse.StatusCode != HttpStatusCode.OK)
            {
                throw new System.Security.SecurityException("El usuario no tiene permisos para realizar la consulta");
            }

            if (restResponse.Data != null)
                return restResponse.Data;

            return new List<UserRepresentation>();
        }

        /// <summary>
        /// Walks the count in pages of 100: a count of 250 requests (first 0, max 100), (100, 100)
        /// and (200, 50); a count of 0 sends no page requests.
        /// </summary>
        private List<UserRepresentation> GetUsersRol()
        {
            var count = GetUsersCount();
            var first = 0;
            var lisUserRepresentations = new List<UserRepresentation>();
            while (count > 0)
            {
                var max = count >= 100 ? 100 : count;
                lisUserRepresentations.AddRange(GetUsersRol(first, max));
                first += 100;
                count -= 100;
            }

            return lisUserRepresentations;
        }

        /// <summary>
        /// Reads the user's role-mappings and returns the role names under clientMappings for the
        /// configured clientId. No mappings for this client, a non-200 status or any parsing
        /// failure give an empty array.
        /// </summary>
        private string[] GetRoles(string idUser)
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("users/" + idUser + "/role-mappings", Method.GET);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);


            var restResponse = _restClient.Execute(request);
            if (restResponse != null && restResponse.StatusCode == HttpStatusCode.OK)
            {
                if (restResponse.Content != null)
                {
                    try {
                        var result = SimpleJson.DeserializeObject<JsonObject>(restResponse.Content);
                        var resourceAccess = (JsonObject) result["clientMappings"];

                        // GetProperty turns a failing key read into null, and Array.Exists then
                        // throws on null, which the surrounding catch turns into the empty-array
                        // result.
                        if (Array.Exists(
                            GetProperty(() => resourceAccess.Keys.ToArray()),
                            element => element == _config.ClientId)) {
                            var rolesArray = (from JsonObject x in (JsonArray) ((JsonObject) resourceAccess[_config.ClientId])[
                                    "mappings"
                                ]
                                select GetProperty(() => (string) x["name"])).ToArray();
                            if (rolesArray != null)
                                return rolesArray;
                        }
                    }
                    catch { }
                    
                }
            }

            return new string[0];
        }

        /// <summary>
        /// Runs the delegate and turns any exception into null; the class constraint guarantees
        /// null is a valid T.
        /// </summary>
        public T GetProperty<T>(Func<T> function) where T : class
        {
            try
            {
                return function.Invoke();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// TokenManager.Refresh already stores the new token in the config, so the assignment here
        /// repeats it; a failed refresh throws.
        /// </summary>
        public AccessToken RefreshToken()
        {
            var result = _tokenManager.Refresh();
            _config.AccessToken = result;
            return result;
        }

        /// <summary>
        /// Posts the stored access token, authenticated by the Basic client credentials on a
        /// non-admin instance; returns the raw JSON body, or null on any non-200 status.
        /// </summary>
        public string Introspect()
        {
            var request = new RestRequest("protocol/openid-connect/token/introspect", Method.POST);

            request.AddParameter("token", _config.AccessToken.Token);
            var result = _restClient.Execute(request);
            if (result.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return result.Content;
        }

        /// <summary>
        /// Sends the whole user object serialized with its own runtime type; only 204 No Content
        /// counts as success.
        /// </summary>
        private bool UpdateUser(UserRepresentation user)
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("users/{id}", Method.PUT);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            request.AddUrlSegment("id", user.Id);

            var jsonString = SimpleJson.SerializeObject(user, new SnakeJsonSerializerStrategy(user.GetType()));

            request.AddParameter("application/json; charset=utf-8", jsonString, ParameterType.RequestBody);

            var result = _restClient.Execute(request);
            return result.StatusCode == HttpStatusCode.NoContent;
        }

        /// <summary>
        /// The query result is narrowed to an exact case-insensitive username match, so other users
        /// the server returns are dropped; two exact matches make SingleOrDefault throw.
        /// </summary>
        private UserRepresentation FindUserByUserName(string username)
        {
            UserRepresentation userRepresentation = null;

            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("users", Method.GET);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            request.AddQueryParameter("username", username);
            var response = _restClient.Execute<List<UserRepresentation>>(request);
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
            {
                userRepresentation = response.Data.SingleOrDefault(t => string.Equals(t.Username, username, StringComparison.InvariantCultureIgnoreCase));
            }

            return userRepresentation;
        }
        /// <summary>
        /// Requests the named role on the client and returns the entry whose name matches
        /// case-insensitively, or null when there is no data or no match.
        /// </summary>
        private RoleRepresentation FindRolesByClient(string roleName)
        {
            RoleRepresentation roleRepresentation = null;
            var guidClient = FindGuidByClientId();
            var tokenAdmin = _tokenManager.Refresh().Token;
            var request = new RestRequest("clients/"+ guidClient + "/roles/"+ roleName, Method.GET);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);
            var response = _restClient.Execute<List<RoleRepresentation>>(request);
            if (response.Data != null)
            {
                roleRepresentation = response.Data.SingleOrDefault(t=>  string.Equals(t.Name, roleName, StringComparison.InvariantCultureIgnoreCase));
            }

            return roleRepresentation;
        }

        /// <summary>
        /// Looks the user up after the POST whatever its status, so an existing user still yields
        /// success with its id. A temporary password is set only on 201 Created, and any exception
        /// becomes a failed Response carrying the stack trace.
        /// </summary>
        private Response CreateNewUser(UserRepresentation user)
        {
            try {
                var token = _tokenManager.Refresh().Token;
                var request = GetRequestCreateUser(user, token);
                var restResponse = _restClient.Execute(request);
                var jss = new JavaScriptSerializer();
                var error = jss.Deserialize(restResponse.Content, typeof (Error)) as Error;
                var userCreate = FindUserByUserName(user.Username);
                if (userCreate != null)
                {
                    if (restResponse.StatusCode == HttpStatusCode.Created)
                    {
                        ResetPassword(userCreate);
                    }

                    return new Response(true, error == null? string.Empty : error.message, userCreate.Id);
                }


                return new Response(false, error == null ? string.Empty : error.message, string.Empty);
            } catch (Exception ex)
            {
                return new Response(false, ex.StackTrace, string.Empty);
            }
        }

        /// <summary>
        /// Serializes a UserRepresentationBase copy, which leaves the Roles array out of the
        /// request body.
        /// </summary>
        private RestRequest GetRequestCreateUser(UserRepresentation user, string token)
        {
            var request = new RestRequest("users", Method.POST);
            request.AddHeader("Authorization", "Bearer " + token);
            var jsonString = SimpleJson.SerializeObject(new UserRepresentationBase(user),
                new SnakeJsonSerializerStrategy(typeof (UserRepresentationBase)));

            request.AddParameter("application/json; charset=utf-8", jsonString, ParameterType.RequestBody);
            return request;
        }

        /// <summary>
        /// Sets a temporary password equal to the username; the response is not checked.
        /// </summary>
        private void ResetPassword(UserRepresentation user)
        {
            var tokenAdmin = _tokenManager.Refresh().Token;
            var credentialRepresentation = new CredentialRepresentation {
                Type = "password",
                Value = user.Username,
                Temporary = true
            };
            var request = new RestRequest("users/" + user.Id + "/reset-password", Method.PUT);
            request.AddHeader("Authorization", "Bearer " + tokenAdmin);

            var jsonString = SimpleJson.SerializeObject(credentialRepresentation,
                new SnakeJsonSerializerStrategy(credentialRepresentation.GetType()));

            request.AddParameter("application/json; charset=utf-8", jsonString, ParameterType.RequestBody);

            _restClient.Execute(request);
        }

        /// <summary>
        /// Posts the role as a one-element array; only 204 No Content sets the success flag, and
        /// any error message from the body is passed along.
        /// </summary>
        private Response AssignRoleUser(RoleRepresentation role, string userId)
        {
            var assignRole = false;
            if (role != null)
            {
                var tokenAdmin = _tokenManager.Refresh().Token;
                var guidClient = FindGuidByClientId();
                var request = new RestRequest("users/" + userId + "/role-mappings/clients/" + guidClient, Method.POST);
                request.AddHeader("Authorization", "Bearer " + tokenAdmin);

                var jsonString = SimpleJson.SerializeObject(new RoleRepresentation[] {role},
                    new SnakeJsonSerializerStrategy(role.GetType()));

                request.AddParameter("application/json; charset=utf-8", jsonString, ParameterType.RequestBody);

                var restResponse = _restClient.Execute(request);
                var jss = new JavaScriptSerializer();
                var error = jss.Deserialize(restResponse.Content, typeof (Error)) as Error;
                if (restResponse.StatusCode == HttpStatusCode.NoContent)
                {
                    assignRole = true;
                }

                return new Response(assignRole, error == null? string.Empty: error.message, string.Empty);
            }

            return new Response(assignRole, "No se encontró el role", string.Empty);
        }

        /// <summary>
        /// Reads the key id from the unverified token header and reuses the cached key when the ids
        /// match. Otherwise it downloads the key set and takes the single key with that id; no
        /// match, several matches or a failed download throw.
        /// </summary>
        private static JsonWebKey GetCertificateToken(string serverUrl, string realm, string token)
        {
            var headers = Jose.JWT.Headers(token);
            var kid = headers["kid"];
            if (certificates == null || !certificates.Kid.Equals(kid))
            {
                certificates = GetCertificate(serverUrl, realm).Keys.Where(k => k.Kid.Equals(kid)).Single();
            }

            return certificates;
        }

        /// <summary>
        /// Uses an unauthenticated realm client and returns null on any non-200 status.
        /// </summary>
        private static JsonWebKeyList GetCertificate(string serverUrl, string realm)
        {
            JsonWebKeyList jsonWebKeyList = null;

            var restClientTmp = new RestClient(serverUrl + "/realms/" + realm + "/");
            var request = new RestRequest("protocol/openid-connect/certs", Method.GET);

            var result = restClientTmp.Execute(request);
            if (result.StatusCode == HttpStatusCode.OK) {
                var jsserializer = new JavaScriptSerializer();
                jsonWebKeyList = jsserializer.Deserialize<JsonWebKeyList>(result.Content);
            }

            return jsonWebKeyList;

        }

        /// <summary>
        /// Receives the "message" field of an error body; the lowercase property name matches that
        /// JSON key.
        /// </summary>
        private class Error
        {
            public string message { get; set; }
        }

        /// <summary>
        /// Restores padding and the standard alphabet: a 6-character input has 6 % 4 = 2, gains
        /// "==" from the substring and becomes 8 characters, then '_' becomes '/' and '-' becomes
        /// '+'.
        /// </summary>
        private byte[] FromBase64Url(string base64Url)
        {
            string padded = base64Url.Length % 4 == 0
                ? base64Url
                : base64Url + "====".Substring(base64Url.Length % 4);
            string base64 = padded.Replace("_", "/")
                .Replace("-", "+");
            return Convert.FromBase64String(base64);
        }

        /// <summary>
        /// Exchanges an authorization code at the token endpoint; client authentication comes from
        /// the Basic authenticator set in the constructor, and any non-200 status gives null.
        /// </summary>
        public AccessToken RedeemCode(string code, string redirectUri)
        {
            var request = new RestRequest("protocol/openid-connect/token", Method.POST);
            request.AddParameter("grant_type", "authorization_code");
            request.AddParameter("code", code);
            request.AddParameter("redirect_uri", redirectUri);
            var response = _restClient.Execute<AccessToken>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
