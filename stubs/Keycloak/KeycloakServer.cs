// Stand-in for a Keycloak sign-in server (used by 007 Zenrilin): one realm with its clients, users and client roles
// in memory, tokens signed RS256 (jose-jwt) with a key made at start. It answers the OpenID Connect endpoints
// (discovery, certs, token, introspect, a plain login form for the authorization code) and the admin REST endpoints
// 007 calls. No required actions, sessions or realm roles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using Jose;

namespace KeycloakStandIn
{
    public class KeycloakServer : IDisposable
    {
        class Client { public string Id, ClientId, Secret, ServiceAccountId; public List<Role> Roles = new List<Role>(); }
        class Role { public string Id, Name; }
        class User
        {
            public string Id, Username, FirstName, LastName, Email, Password;
            public bool Enabled;
            public long Created;
            public Dictionary<string, string> Attributes = new Dictionary<string, string>();
            public HashSet<string> RoleIds = new HashSet<string>();
        }
        class Code { public string UserId, ClientId, RedirectUri, Session; public DateTime Expires; }

        const int RefreshLifespan = 1800;
        readonly HttpListener _listener = new HttpListener();
        readonly string _realm;
        readonly int _lifespan;
        readonly RSACryptoServiceProvider _key = new RSACryptoServiceProvider(2048);
        readonly string _kid = Guid.NewGuid().ToString("N");
        readonly List<Client> _clients = new List<Client>();
        readonly List<User> _users = new List<User>();
        readonly Dictionary<string, Code> _codes = new Dictionary<string, Code>();
        readonly JavaScriptSerializer _json = new JavaScriptSerializer();

        public string Url { get; }
        string Issuer => Url + "/realms/" + _realm;

        public KeycloakServer(int port, string realm, IDictionary<string, string> clients, int lifespanSeconds = 300)
        {
            Url = "http://127.0.0.1:" + port;
            _realm = realm;
            _lifespan = lifespanSeconds;
            foreach (var c in clients)
                _clients.Add(new Client { Id = NewId(), ClientId = c.Key, Secret = c.Value, ServiceAccountId = NewId() });
        }

        public void Start()
        {
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch { return; }
                try { Handle(ctx); }
                catch (Exception ex)
                {
                    try { Reply(ctx, 500, Err("error", ex.Message)); } catch { }
                }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            var seg = ctx.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            bool admin = seg[0] == "admin";
            if (admin)
                seg = seg.Skip(1).ToArray();
            if (seg.Length < 2 || seg[0] != "realms" || seg[1] != _realm)
            {
                Reply(ctx, 404, Err("error", "Realm does not exist"));
                return;
            }
            seg = seg.Skip(2).ToArray();
            if (admin)
            {
                Admin(ctx, seg);
                return;
            }
            switch (ctx.Request.HttpMethod + " " + string.Join("/", seg))
            {
                case "GET .well-known/openid-configuration": Reply(ctx, 200, Discovery()); return;
                case "GET protocol/openid-connect/certs": Reply(ctx, 200, Certs()); return;
                case "POST protocol/openid-connect/token": Token(ctx); return;
                case "POST protocol/openid-connect/token/introspect": Introspect(ctx); return;
                case "GET protocol/openid-connect/auth":
                case "POST protocol/openid-connect/auth": Login(ctx); return;
            }
            Reply(ctx, 404, Err("error", "Unable to find matching target resource method"));
        }

        Dictionary<string, object> Discovery()
        {
            string b = Issuer + "/protocol/openid-connect/";
            return new Dictionary<string, object> {
                { "issuer", Issuer }, { "authorization_endpoint", b + "auth" }, { "token_endpoint", b + "token" },
                { "introspection_endpoint", b + "token/introspect" }, { "jwks_uri", b + "certs" },
                { "grant_types_supported", new[] { "authorization_code", "refresh_token", "client_credentials" } },
                { "response_types_supported", new[] { "code" } }, { "response_modes_supported", new[] { "query", "form_post" } },
                { "subject_types_supported", new[] { "public" } }, { "id_token_signing_alg_values_supported", new[] { "RS256" } }
            };
        }

        Dictionary<string, object> Certs()
        {
            var p = _key.ExportParameters(false);
            var key = new Dictionary<string, object> {
                { "kid", _kid }, { "kty", "RSA" }, { "alg", "RS256" }, { "use", "sig" },
                { "n", Base64Url.Encode(p.Modulus) }, { "e", Base64Url.Encode(p.Exponent) }
            };
            return new Dictionary<string, object> { { "keys", new[] { key } } };
        }

        // ---- OpenID Connect ----

        void Token(HttpListenerContext ctx)
        {
            var form = Form(ctx.Request);
            var client = Authenticate(ctx.Request, form);
            if (client == null)
            {
                Reply(ctx, 401, OAuthError("unauthorized_client", "Invalid client or Invalid client credentials"));
                return;
            }
            User user = null;
            string session = NewId();
            switch (form["grant_type"])
            {
                case "client_credentials":
                    break;
                case "refresh_token":
                    var rt = Verify(form["refresh_token"]);
                    if (rt == null || (string)rt["typ"] != "Refresh" || (string)rt["azp"] != client.ClientId || !Holder(rt, out user))
                    {
                        Reply(ctx, 400, OAuthError("invalid_grant", "Invalid refresh token"));
                        return;
                    }
                    session = (string)rt["session_state"];
                    break;
                case "authorization_code":
                    Code code;
                    if (form["code"] == null || !_codes.TryGetValue(form["code"], out code))
                    {
                        Reply(ctx, 400, OAuthError("invalid_grant", "Code not valid"));
                        return;
                    }
                    _codes.Remove(form["code"]);
                    user = _users.FirstOrDefault(u => u.Id == code.UserId);
                    if (code.ClientId != client.ClientId || code.RedirectUri != form["redirect_uri"] || code.Expires < DateTime.UtcNow
                        || user == null || !user.Enabled)
                    {
                        Reply(ctx, 400, OAuthError("invalid_grant", "Code not valid"));
                        return;
                    }
                    session = code.Session;
                    break;
                default:
                    Reply(ctx, 400, OAuthError("unsupported_grant_type", "Unsupported grant_type"));
                    return;
            }
            Reply(ctx, 200, Tokens(client, user, session));
        }

        Dictionary<string, object> Tokens(Client client, User user, string session)
        {
            long now = Now();
            string sub = user != null ? user.Id : client.ServiceAccountId;
            var access = Claims(client, user, now, "Bearer", session);
            var refresh = new Dictionary<string, object> {
                { "exp", now + RefreshLifespan }, { "iat", now }, { "jti", NewId() }, { "iss", Issuer }, { "sub", sub },
                { "typ", "Refresh" }, { "azp", client.ClientId }, { "session_state", session }
            };
            var result = new Dictionary<string, object> {
                { "access_token", Sign(access) }, { "expires_in", _lifespan }, { "refresh_expires_in", RefreshLifespan },
                { "refresh_token", Sign(refresh) }, { "token_type", "Bearer" }, { "not-before-policy", 0 },
                { "session_state", session }, { "scope", "openid profile email" }
            };
            if (user != null)
            {
                var id = Claims(client, user, now, "ID", session);
                id["aud"] = client.ClientId;
                id.Remove("resource_access");
                result["id_token"] = Sign(id);
            }
            return result;
        }

        Dictionary<string, object> Claims(Client client, User user, long now, string typ, string session)
        {
            var c = new Dictionary<string, object> {
                { "exp", now + _lifespan }, { "iat", now }, { "jti", NewId() }, { "iss", Issuer },
                { "sub", user != null ? user.Id : client.ServiceAccountId }, { "typ", typ }, { "azp", client.ClientId },
                { "session_state", session }, { "scope", "openid profile email" }
            };
            var access = new Dictionary<string, object>();
            if (user == null)
            {
                c["preferred_username"] = "service-account-" + client.ClientId;
                c["clientId"] = client.ClientId;
                // The service account always receives these four realm-management roles, whatever
                // is mapped to it. Keycloak puts only the roles assigned to the service account
                // into its token.
                access["realm-management"] = new Dictionary<string, object> {
                    { "roles", new[] { "view-users", "manage-users", "view-clients", "manage-clients" } } };
            }
            else
            {
                c["preferred_username"] = user.Username;
                Put(c, "email", user.Email);
                Put(c, "given_name", user.FirstName);
                Put(c, "family_name", user.LastName);
                Put(c, "name", ((user.FirstName ?? "") + " " + (user.LastName ?? "")).Trim());
                foreach (var a in user.Attributes)
                    c[a.Key] = a.Value;
                foreach (var g in Granted(user))
                    access[g.Key.ClientId] = new Dictionary<string, object> { { "roles", g.Value.Select(r => r.Name).ToArray() } };
            }
            c["resource_access"] = access;
            return c;
        }

        void Introspect(HttpListenerContext ctx)
        {
            var form = Form(ctx.Request);
            if (Authenticate(ctx.Request, form) == null)
            {
                Reply(ctx, 401, OAuthError("unauthorized_client", "Authentication failed."));
                return;
            }
            var claims = Verify(form["token"]);
            User user;
            if (claims == null || !Holder(claims, out user))
            {
                Reply(ctx, 200, new Dictionary<string, object> { { "active", false } });
                return;
            }
            claims["username"] = claims.ContainsKey("preferred_username") ? claims["preferred_username"] : null;
            claims["client_id"] = claims["azp"];
            claims["token_type"] = claims["typ"];
            claims["active"] = true;
            Reply(ctx, 200, claims);
        }

        /// <summary>
        /// Login page: with a valid username and password the code goes to redirect_uri (form_post or query).
        /// </summary>
        void Login(HttpListenerContext ctx)
        {
            var q = ctx.Request.QueryString;
            var client = _clients.FirstOrDefault(c => c.ClientId == q["client_id"]);
            string uri = q["redirect_uri"];
            // Unlike Keycloak, which rejects a redirect_uri that is not among the client's valid
            // redirect URIs, this stub accepts any non-empty redirect_uri and sends the code
            // there.
            if (client == null || string.IsNullOrEmpty(uri) || q["response_type"] != "code")
            {
                Html(ctx, 400, "<p>Invalid parameter: client_id, redirect_uri or response_type</p>");
                return;
            }
            string message = "";
            if (ctx.Request.HttpMethod == "POST")
            {
                var form = Form(ctx.Request);
                var user = _users.FirstOrDefault(u => u.Username == (form["username"] ?? "").Trim().ToLowerInvariant());
                if (user != null && user.Enabled && user.Password != null && user.Password == form["password"])
                {
                    string code = NewId();
                    _codes[code] = new Code { UserId = user.Id, ClientId = client.ClientId, RedirectUri = uri, Session = NewId(), Expires = DateTime.UtcNow.AddSeconds(60) };
                    if (q["response_mode"] == "form_post")
                        Html(ctx, 200, "<form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(uri) + "\">"
                            + "<input type=\"hidden\" name=\"code\" value=\"" + code + "\"/></form><script>document.forms[0].submit();</script>");
                    else
                    {
                        ctx.Response.Redirect(uri + (uri.Contains("?") ? "&" : "?") + "code=" + code);
                        ctx.Response.Close();
                    }
                    return;
                }
                message = "Invalid username or password.";
            }
            Html(ctx, 200, "<p>" + message + "</p><form method=\"post\"><input name=\"username\"/>"
                + "<input name=\"password\" type=\"password\"/><input type=\"submit\" value=\"Sign In\"/></form>");
        }

        // ---- Admin REST ----

        void Admin(HttpListenerContext ctx, string[] p)
        {
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            var claims = auth.StartsWith("Bearer ") ? Verify(auth.Substring(7)) : null;
            User holder;
            if (claims == null || (string)claims["typ"] != "Bearer" || !Holder(claims, out holder))
            {
                Reply(ctx, 401, Err("error", "HTTP 401 Unauthorized"));
                return;
            }
            // Any realm-management entry admits every admin call here. Keycloak checks the
            // specific role each endpoint needs, such as view-users or manage-users.
            if (!((IDictionary<string, object>)claims["resource_access"]).ContainsKey("realm-management"))
            {
                Reply(ctx, 403, Err("error", "HTTP 403 Forbidden"));
                return;
            }
            var q = ctx.Request.QueryString;
            string route = ctx.Request.HttpMethod + " " + string.Join("/", p.Select((s, i) => i == 1 && s != "count" || i == 4 || i == 3 && p[0] == "clients" ? "*" : s));
            User user = p.Length > 1 && p[0] == "users" && p[1] != "count" ? _users.FirstOrDefault(u => u.Id == p[1]) : null;
            Client client = _clients.FirstOrDefault(c => c.Id == (p.FirstOrDefault() == "clients" && p.Length > 1 ? p[1] : p.Length > 4 ? p[4] : null));
            if (route.Contains("users/*") && user == null || route.Contains("clients/*") && client == null)
            {
                Reply(ctx, 404, Err("error", user == null ? "User not found" : "Could not find client"));
                return;
            }
            Role role;
            switch (route)
            {
                case "GET users":
                    IEnumerable<User> list = _users.OrderBy(u => u.Username);
                    if (q["username"] != null)
                        list = list.Where(u => u.Username.Contains(q["username"].ToLowerInvariant()));
                    Reply(ctx, 200, list.Skip(int.Parse(q["first"] ?? "0")).Take(int.Parse(q["max"] ?? "100")).Select(UserJson).ToList());
                    return;
                case "GET users/count":
                    // This count ignores query filters such as username and always returns the
                    // total. Keycloak's count endpoint applies its search filters.
                    Reply(ctx, 200, _users.Count);
                    return;
                case "POST users":
                    var body = (IDictionary<string, object>)ReadJson(ctx.Request);
                    string name = ((body.ContainsKey("username") ? body["username"] as string : null) ?? "").Trim().ToLowerInvariant();
                    // Only the username is checked for duplicates. Keycloak also rejects a second
                    // user with the same email unless the realm allows duplicate emails.
                    if (name == "")
                        Reply(ctx, 400, Err("errorMessage", "User name is missing"));
                    else if (_users.Any(u => u.Username == name))
                        Reply(ctx, 409, Err("errorMessage", "User exists with same username"));
                    else
                    {
                        user = new User { Id = NewId(), Username = name, Created = Now() * 1000 };
                        Apply(user, body);
                        _users.Add(user);
                        ctx.Response.AddHeader("Location", ctx.Request.Url.GetLeftPart(UriPartial.Path) + "/" + user.Id);
                        Reply(ctx, 201, null);
                    }
                    return;
                case "PUT users/*":
                    Apply(user, (IDictionary<string, object>)ReadJson(ctx.Request));
                    Reply(ctx, 204, null);
                    return;
                case "PUT users/*/reset-password":
                    var cred = (IDictionary<string, object>)ReadJson(ctx.Request);
                    string value = cred.ContainsKey("value") ? cred["value"] as string : null;
                    if (string.IsNullOrEmpty(value))
                    {
                        Reply(ctx, 400, Err("error", "Empty password"));
                        return;
                    }
                    user.Password = value;
                    Reply(ctx, 204, null);
                    return;
                case "GET users/*/role-mappings":
                    var mappings = Granted(user).ToDictionary(g => g.Key.ClientId, g => (object)new Dictionary<string, object> {
                        { "id", g.Key.Id }, { "client", g.Key.ClientId }, { "mappings", g.Value.Select(r => RoleJson(g.Key, r)).ToList() } });
                    var result = new Dictionary<string, object>();
                    if (mappings.Count > 0)
                        result["clientMappings"] = mappings;
                    Reply(ctx, 200, result);
                    return;
                case "POST users/*/role-mappings/clients/*":
                    var wanted = ((IEnumerable)ReadJson(ctx.Request)).Cast<IDictionary<string, object>>()
                        .Select(r => client.Roles.FirstOrDefault(x => r.ContainsKey("name") && x.Name == r["name"] as string
                            && (!r.ContainsKey("id") || r["id"] == null || x.Id == r["id"] as string))).ToList();
                    if (wanted.Any(r => r == null))
                    {
                        Reply(ctx, 404, Err("error", "Role not found"));
                        return;
                    }
                    foreach (var r in wanted)
                        user.RoleIds.Add(r.Id);
                    Reply(ctx, 204, null);
                    return;
                case "GET clients":
                    Reply(ctx, 200, _clients.Where(c => q["clientId"] == null || c.ClientId == q["clientId"]).Select(c => new Dictionary<string, object> {
                        { "id", c.Id }, { "clientId", c.ClientId }, { "enabled", true }, { "serviceAccountsEnabled", true } }).ToList());
                    return;
                case "GET clients/*/roles":
                    Reply(ctx, 200, client.Roles.Select(r => RoleJson(client, r)).ToList());
                    return;
                case "POST clients/*/roles":
                    var rb = (IDictionary<string, object>)ReadJson(ctx.Request);
                    string roleName = rb.ContainsKey("name") ? rb["name"] as string : null;
                    if (string.IsNullOrEmpty(roleName))
                        Reply(ctx, 400, Err("errorMessage", "Role name is missing"));
                    else if (client.Roles.Any(r => r.Name == roleName))
                        Reply(ctx, 409, Err("errorMessage", "Role with name " + roleName + " already exists"));
                    else
                    {
                        client.Roles.Add(new Role { Id = NewId(), Name = roleName });
                        ctx.Response.AddHeader("Location", ctx.Request.Url.GetLeftPart(UriPartial.Path) + "/" + Uri.EscapeDataString(roleName));
                        Reply(ctx, 201, null);
                    }
                    return;
                case "GET clients/*/roles/*":
                case "DELETE clients/*/roles/*":
                    role = client.Roles.FirstOrDefault(r => r.Name == p[3]);
                    if (role == null)
                        Reply(ctx, 404, Err("error", "Could not find role"));
                    else if (ctx.Request.HttpMethod == "GET")
                        Reply(ctx, 200, RoleJson(client, role));
                    else
                    {
                        client.Roles.Remove(role);
                        foreach (var u in _users)
                            u.RoleIds.Remove(role.Id);
                        Reply(ctx, 204, null);
                    }
                    return;
            }
            Reply(ctx, 404, Err("error", "Unable to find matching target resource method"));
        }

        void Apply(User user, IDictionary<string, object> body)
        {
            object v;
            if (body.TryGetValue("enabled", out v) && v is bool)
                user.Enabled = (bool)v;
            if (body.TryGetValue("firstName", out v) && v != null)
                user.FirstName = (string)v;
            if (body.TryGetValue("lastName", out v) && v != null)
                user.LastName = (string)v;
            if (body.TryGetValue("email", out v) && v != null)
                user.Email = ((string)v).ToLowerInvariant();
            // Only the first value of each attribute list is kept. Keycloak stores every value.
            if (body.TryGetValue("attributes", out v) && v is IDictionary<string, object>)
                user.Attributes = ((IDictionary<string, object>)v).ToDictionary(a => a.Key,
                    a => a.Value is string ? (string)a.Value : ((IEnumerable)a.Value).Cast<object>().Select(x => x as string).FirstOrDefault());
        }

        Dictionary<string, object> UserJson(User u)
        {
            var j = new Dictionary<string, object> { { "id", u.Id }, { "createdTimestamp", u.Created }, { "username", u.Username }, { "enabled", u.Enabled } };
            Put(j, "firstName", u.FirstName);
            Put(j, "lastName", u.LastName);
            Put(j, "email", u.Email);
            if (u.Attributes.Count > 0)
                j["attributes"] = u.Attributes.ToDictionary(a => a.Key, a => (object)new[] { a.Value });
            return j;
        }

        static Dictionary<string, object> RoleJson(Client c, Role r)
        {
            return new Dictionary<string, object> { { "id", r.Id }, { "name", r.Name }, { "composite", false }, { "clientRole", true }, { "containerId", c.Id } };
        }

        IEnumerable<KeyValuePair<Client, List<Role>>> Granted(User u)
        {
            return _clients.Select(c => new KeyValuePair<Client, List<Role>>(c, c.Roles.Where(r => u.RoleIds.Contains(r.Id)).ToList()))
                .Where(g => g.Value.Count > 0);
        }

        // ---- Tokens and requests ----

        string Sign(Dictionary<string, object> claims)
        {
            return JWT.Encode(claims, _key, JwsAlgorithm.RS256, new Dictionary<string, object> { { "kid", _kid }, { "typ", "JWT" } });
        }

        /// <summary>The claims of an unexpired token signed with this key, else null.</summary>
        Dictionary<string, object> Verify(string token)
        {
            try
            {
                if ((string)JWT.Headers(token)["kid"] != _kid)
                    return null;
                var claims = _json.Deserialize<Dictionary<string, object>>(JWT.Decode(token, _key, JwsAlgorithm.RS256));
                return Convert.ToInt64(claims["exp"]) >= Now() ? claims : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The token belongs to an enabled user (user) or to a client's service account (user null).</summary>
        bool Holder(Dictionary<string, object> claims, out User user)
        {
            string sub = claims["sub"] as string;
            user = _users.FirstOrDefault(u => u.Id == sub);
            return user != null ? user.Enabled : _clients.Any(c => c.ServiceAccountId == sub);
        }

        Client Authenticate(HttpListenerRequest req, NameValueCollection form)
        {
            string id = form["client_id"], secret = form["client_secret"];
            string h = req.Headers["Authorization"];
            if (h != null && h.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                var par = Encoding.UTF8.GetString(Convert.FromBase64String(h.Substring(6).Trim())).Split(new[] { ':' }, 2);
                id = par[0];
                secret = par.Length > 1 ? par[1] : null;
            }
            return _clients.FirstOrDefault(c => c.ClientId == id && c.Secret == secret);
        }

        static string Text(HttpListenerRequest req)
        {
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                return r.ReadToEnd();
        }

        static NameValueCollection Form(HttpListenerRequest req)
        {
            return HttpUtility.ParseQueryString(Text(req));
        }

        object ReadJson(HttpListenerRequest req)
        {
            return _json.DeserializeObject(Text(req));
        }

        void Reply(HttpListenerContext ctx, int status, object json)
        {
            Send(ctx, status, json == null ? null : _json.Serialize(json), "application/json");
        }

        void Html(HttpListenerContext ctx, int status, string html)
        {
            Send(ctx, status, "<!DOCTYPE html><html><body>" + html + "</body></html>", "text/html; charset=utf-8");
        }

        static void Send(HttpListenerContext ctx, int status, string text, string contentType)
        {
            ctx.Response.StatusCode = status;
            if (text != null)
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            ctx.Response.Close();
        }

        static Dictionary<string, object> Err(string key, string message)
        {
            return new Dictionary<string, object> { { key, message } };
        }

        static Dictionary<string, object> OAuthError(string error, string description)
        {
            return new Dictionary<string, object> { { "error", error }, { "error_description", description } };
        }

        static void Put(Dictionary<string, object> d, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
                d[key] = value;
        }

        static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
