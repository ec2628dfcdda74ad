/*
 * Builds OpenID Connect authorize, account and logout URLs under a realm Authority and runs them
 * through the configured web view, turning each outcome into a task through a
 * TaskCompletionSource. OidcClientOptions normalizes the server URL and derives the Authority that
 * every AuthorizeClient URL is appended to. AuthorizeAsync hands back the web view's response
 * text, and AuthorizationCode extracts the value after its first '='. UserInfo is filled either
 * from user-info JSON, keeping one client's roles from resource_access, or from a
 * UserRepresentation. AccessToken and SnakeJsonSerializerStrategy map between snake-case JSON
 * names and PascalCase properties for RestSharp.
 */
using IdentityModel.OidcClient.WebView;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Zenrilin.IdentityManager;
using Zenrilin.IdentityManager.Api;
using Zenrilin.IdentityManager.Keycloak.Model;
using Zenrilin.IdentityManager.WebView;

namespace Zenrilin.IdentityManager
{
    /// <summary>
    /// Token response whose properties are bound by RestSharp through DeserializeAs names, so keys
    /// such as access_token and not-before-policy fill PascalCase properties.
    /// </summary>
    public class AccessToken : IAccessToken
    {
        [DeserializeAs(Name = "access_token")]
        public string Token { get; set; }

        [DeserializeAs(Name = "expires_in")]
        public int ExpiresIn { get; set; }

        [DeserializeAs(Name = "refresh_expires_in")]
        public int RefreshExpiresIn { get; set; }

        [DeserializeAs(Name = "refresh_token")]
        public string RefreshToken { get; set; }

        [DeserializeAs(Name = "token_type")]
        public string TokenType { get; set; }

        [DeserializeAs(Name = "id_token")]
        public string IdToken { get; set; }

        [DeserializeAs(Name = "not-before-policy")]
        public int NotBeforePolicy { get; set; }

        [DeserializeAs(Name = "session_state")]
        public string SessionState { get; set; }
    }

	public static class AsyncHelper
	{
		/// <summary>
		/// Returns a task that has already completed with value, because the result is set before
		/// the Task is handed out.
		/// </summary>
		public static Task<T> FromResult<T>(T value)
		{
			var tcs = new TaskCompletionSource<T>();
			tcs.SetResult(value);
			return tcs.Task;
		}
	}

    public class AuthorizationCode
    {
        public string Code { get;  }

        /// <summary>
        /// Takes the text between the first '=' and the first NUL, or up to the end when there is
        /// no NUL or it sits at index 0. For "code=abc\0x", start is 5, end is 8 and length is 3,
        /// giving "abc". With no '=', IndexOf returns -1, so start becomes 0.
        /// </summary>
        public AuthorizationCode(string data)
        {
            int start = data.IndexOf("=") + 1;

            int end = data.IndexOf("\0");

            if (end <= 0)
            {
                end = data.Length;
            }

            int length = end - start;

            Code = data.Substring(start, length);
        }
    }

    /// <summary>
    /// Each method returns the Task of its own TaskCompletionSource, which is completed from a
    /// ContinueWith on the web view's InvokeAsync.
    /// </summary>
    public class AuthorizeClient : IAuthorizeClient
    {
        private readonly OidcClientOptions _options;

        public AuthorizeClient()
        {
        }

        public AuthorizeClient(OidcClientOptions options)
        {
            _options = options;
        }

        /// <summary>
        /// The returned task completes with true once the web view task ends, whether it succeeded,
        /// faulted or was canceled. Because Authority ends in a slash, the URL becomes
        /// ".../realms/{realm}/account".
        /// </summary>
        public Task<bool> AccountAsync(string identityToken = null)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            if (_options.WebView == null)
            {
                throw new InvalidOperationException("No web view defined.");
            }

            var endSessionUrl = $@"{_options.Authority}account";

            if (string.IsNullOrEmpty(endSessionUrl))
            {
                throw new InvalidOperationException("no endsession_endpoint defined");
            }

            if (!string.IsNullOrWhiteSpace(identityToken))
            {
                endSessionUrl += "?id_token_hint=" + identityToken;
            }

            var options = new InvokeOptions(endSessionUrl, _options.RedirectUri)
            {
                ClearSession = false
            };

            _options.WebView.InvokeAsync(options).ContinueWith((wviTask) =>
            {
                tcs.SetResult(true);

            });



            return tcs.Task;
        }

        /// <summary>
        /// The web view's fault or cancellation passes on to the returned task. Otherwise, only a
        /// Success result type sets Success and copies the response into Data. Any other type
        /// leaves Data null and puts the type's name in Error.
        /// </summary>
        public Task<AuthorizeResult> AuthorizeAsync()
        {
            TaskCompletionSource<AuthorizeResult> tcs = new TaskCompletionSource<AuthorizeResult>();


            // ClientId and RedirectUri are inserted into the query without encoding, so they must
            // already be query-safe. RedirectUri is also passed as the EndUrl.
            var options = new InvokeOptions($@"{_options.Authority}protocol/openid-connect/auth?scope=openid&response_type=code&response_mode=form_post&client_id={_options.ClientId}&redirect_uri={_options.RedirectUri}", _options.RedirectUri)
            {
                ClearSession = true
            };

            _options.WebView.InvokeAsync(options).ContinueWith((wviTask) =>
            {
                if (wviTask.IsFaulted)
                {
                    // Passing InnerExceptions instead of the AggregateException lets awaiting
                    // callers see the original exceptions rather than a wrapper.
                    tcs.SetException(wviTask.Exception.InnerExceptions);
                    return;
                }

                if (wviTask.IsCanceled)
                {
                    tcs.SetCanceled();
                    return;
                }

                InvokeResult result = wviTask.Result;

                var tokenResult = new AuthorizeResult
                {
                    Success = false
                };

                if (result.ResultType == InvokeResultType.Success)
                {
                    tokenResult.Success = true;

                    tokenResult.Data = result.Response;
                }
                else
                {
                    tokenResult.Error = result.ResultType.ToString();
                }

                tcs.SetResult(tokenResult);

            });



            return tcs.Task;
        }

        /// <summary>
        /// Uses redirect response mode and takes WebViewTimeout as the hidden-mode timeout,
        /// starting hidden when trySilent is set. As in AccountAsync, the task completes with true
        /// for any web view outcome.
        /// </summary>
        public Task<bool> EndSessionAsync(string identityToken = null, bool trySilent = true)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            if (_options.WebView == null)
            {
                throw new InvalidOperationException("No web view defined.");
            }

            var endSessionUrl = $@"{_options.Authority}protocol/openid-connect/logout";

            if (string.IsNullOrEmpty(endSessionUrl))
            {
                throw new InvalidOperationException("no endsession_endpoint defined");
            }

            // Both parameters are added only when a token is given; without one, the plain logout
            // URL is used.
            if (!string.IsNullOrWhiteSpace(identityToken))
            {
                endSessionUrl += "?id_token_hint=" + identityToken +
                    "&post_logout_redirect_uri=" + _options.RedirectUri;
            }

            var options = new InvokeOptions(endSessionUrl, _options.RedirectUri)
            {
                ResponseMode = ResponseMode.Redirect,
                InvisibleModeTimeout= _options.WebViewTimeout,
            };

            if (trySilent == true)
            {
                options.InitialDisplayMode = DisplayMode.Hidden;
            }

            _options.WebView.InvokeAsync(options).ContinueWith((wviTask) =>
            {
                tcs.SetResult(true);

            });



            return tcs.Task;
        }
    }

    public class AuthorizeResult
    {
        public bool Success { get; set; }

        public string Error { get; set; }

        public string Data { get; set; }
    }

    /// <summary>
    /// Forwards straight to the WinForms MessageBox and returns the button the user chose.
    /// </summary>
    public class DialogService : IDialogService
    {
        public System.Windows.Forms.DialogResult Show(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class OidcClientOptions
    {
        public string Authority { get; }

        public string ServerUrl { get; }

        public string Realm { get; }

        public string ClientId { get; }

        public string ClientSecret { get; }

        public string Scope { get; }

        public string RedirectUri { get; }

        public IWebView WebView { get; set; }

        public TimeSpan WebViewTimeout { get; set; } = TimeSpan.FromSeconds(10);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serverUrl"></param>
        /// <param name="realm"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <param name="scope"></param>
        /// <param name="redirectUri"></param>
        /// <param name="webView"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public OidcClientOptions(
            string serverUrl,
            string realm,
            string clientId,
            string clientSecret,
            string scope,
            string redirectUri,
            IWebView webView = null
            )
        {
            // clientId, clientSecret, scope and redirectUri must be non-blank, otherwise
            // ArgumentNullException is thrown; serverUrl and realm are not checked here.
            if (string.IsNullOrWhiteSpace(clientId))
            {
                throw new ArgumentNullException(nameof(clientId));
            }

            if (string.IsNullOrWhiteSpace(clientSecret))
            {
                throw new ArgumentNullException(nameof(clientSecret));
            }

            if (string.IsNullOrWhiteSpace(scope))
            {
                throw new ArgumentNullException(nameof(scope));
            }

            if (string.IsNullOrWhiteSpace(redirectUri))
            {
                throw new ArgumentNullException(nameof(redirectUri));
            }

            // Strips at most one trailing slash. serverUrl "S/" or "S" gives ServerUrl "S" and,
            // for realm R, Authority "S/realms/R/". The AuthorizeClient URLs are appended directly
            // after that closing slash.
            ServerUrl = serverUrl.EndsWith("/") ?
                serverUrl.Remove(serverUrl.Length - 1) : serverUrl;

            Realm = realm;
            Authority = $@"{ServerUrl}/realms/{Realm}/";
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scope = scope;
            RedirectUri = redirectUri;

            WebView = webView;
        }
    }

    internal class SnakeJsonSerializerStrategy : RestSharp.PocoJsonSerializerStrategy
    {
        readonly Type _type;

        public SnakeJsonSerializerStrategy(Type type) : base()
        {
            this._type = type;
        }

        /// <summary>
        /// Matches the property on _type by exact name. A SerializeAs attribute supplies the JSON
        /// name, and without one the CLR name is kept. Names not found on _type fall back to the
        /// base mapping.
        /// </summary>
        protected override string MapClrMemberNameToJsonFieldName(string clrPropertyName)
        {
            var info = _type.GetProperties()
                .Where(x => x.Name.Equals(clrPropertyName))
                .SingleOrDefault();
            if (info != null)
            {
                var s = (SerializeAsAttribute)Attribute.GetCustomAttribute(info, typeof(SerializeAsAttribute));
                if (s == null)
                    return info.Name;

                return s.Name;
            }
            return base.MapClrMemberNameToJsonFieldName(clrPropertyName);

        }
    }

    /// <summary>
    /// COM-visible class with a fixed GUID and ProgID; ClassInterfaceType.None means COM clients
    /// reach it only through IUserInfo.
    /// </summary>
    [Guid("2316c1b6-2b49-4090-8262-565d3ef86bcb")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("Zenrilin.IdentityManager.UserInfo")]
    [ComVisible(true)]
    public class UserInfo : IUserInfo
    {
        public bool Enabled { get; }

        public string Username { get; }

        public string Name { get; }

        public string GivenName { get; }

        public string FamilyName { get; }

        public System.String Email { get; }

        public System.String Phone { get; }

        public System.String Address { get; }

        public string[] Roles { get; }

        public string[] Aplications { get; }

        public bool IsLoggedIn { get;  }

        public string messageError { get; set; }

        public string GetEmail()
        {
            return Email;
        }

        /// <summary>
        /// The parameterless and error-message constructors leave IsLoggedIn false and every user
        /// field null.
        /// </summary>
        public UserInfo()
        {
            IsLoggedIn = false;

        }

        private JsonObject ResourceAccess { get; set; }

        public UserInfo( string mensaggeError  )
        {
            IsLoggedIn = false;
            messageError = mensaggeError;
        }

        /// <summary>
        /// The keys of resource_access become Aplications. Profile claims and roles are read only
        /// if clientId is among them; otherwise IsLoggedIn goes back to false and messageError is
        /// set. Every claim read goes through GetProperty, so a read that throws, such as a failed
        /// string cast, yields null.
        /// </summary>
        public UserInfo(string jsonStr, string clientId)
        {
            string active = string.Empty;

            IsLoggedIn = true;

            JsonObject json = SimpleJson.DeserializeObject<JsonObject>(jsonStr);

            // Kept in a field so that GetApplicationRoles can look up any client later.
            ResourceAccess = (JsonObject)json["resource_access"];

            Aplications = GetProperty(() => new List<string>((IEnumerable<string>)ResourceAccess.Keys).ToArray());

            if (Aplications.Any(t => t == clientId))
            {
                JsonObject resourcesOfClient = (JsonObject)ResourceAccess[clientId];

                Username = GetProperty(() => (string)json["username"]);

                Name = GetProperty(() => (string)json["name"]);

                GivenName = GetProperty(() => (string)json["given_name"]);

                FamilyName = GetProperty(() => (string)json["family_name"]); ;

                Email = GetProperty(() => (string)json["email"]);

                Address = GetProperty(() => (string)json["zenrilin_address"]);

                Phone = GetProperty(() => (string)json["zenrilin_phone"]);

                active = GetProperty(() => (string)json["zenrilin_activo"]);

                // A null string from a missing claim gives false, and "true" or "false" parse in
                // any case. Any other text throws FormatException.
                Enabled = Convert.ToBoolean(active);

                Roles = GetApplicationRoles(clientId);

            }
            else
            {
                IsLoggedIn = false;
                messageError = "El usuario no tiene acceso a " + clientId;
            }


        }

        /// <summary>
        /// Relies on ResourceAccess set by the JSON constructor. It returns null both when the
        /// roles read fails and when the application has no entry; only the second case records
        /// messageError.
        /// </summary>
        public string[] GetApplicationRoles(string application)
        {
            if (ResourceAccess.Keys.ToArray().Any(t => t == application))
            {
                JsonObject clientAplication = (JsonObject)ResourceAccess[application];

                // ToArray forces the Cast inside the lambda, so a non-string role fails there and
                // GetProperty returns null for the whole list.
                var roles = GetProperty(() => ((JsonArray)clientAplication["roles"]).Cast<string>().ToArray());

                return roles;
            }
            else
            {
                messageError = "El usuario no tiene acceso a " + application;
                return null;
            }
        }

        /// <summary>
        /// Null strings become empty and other strings are trimmed. Name and GivenName both come
        /// from Firstname, and IsLoggedIn stays false. A null user leaves every property at its
        /// default.
        /// </summary>
        public UserInfo(UserRepresentation user)
        {
            if (user != null)
            {
                Username = user.Username == null ? string.Empty : user.Username.Trim();

                Name = user.Firstname == null ? string.Empty : user.Firstname.Trim();

                GivenName = user.Firstname == null ? string.Empty : user.Firstname.Trim();

                FamilyName = user.Lastname == null ? string.Empty : user.Lastname.Trim();

                Email = user.Email == null ? string.Empty : user.Email.Trim();

                Enabled = user.Enabled;

                Roles = user.Roles;

            }

        }

        /// <summary>
        /// Runs the getter and swallows any exception, returning null; the class constraint is what
        /// makes that null possible.
        /// </summary>
        private T GetProperty<T>(Func<T> funct) where T : class
        {
            try
            {

                return funct.Invoke();
            }
            catch
            {
                return null;
            }

        }

        public override string ToString()
        {
            return $"UserInfo[UserName={Username}, Name={Name}, GivenName={GivenName}, FamilyName={FamilyName}, Email={Email}, Active={Enabled}, Roles={Roles}";
        }

    }
}
