using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.WebView;
using Xunit;
using Zenrilin.IdentityManager;
using Zenrilin.IdentityManager.Keycloak;
using Zenrilin.IdentityManager.WebView;
using F = EnterpriseApplications.Tests.Zenrilin.KeycloakFixture;

namespace EnterpriseApplications.Tests.Zenrilin
{
    /// <summary>
    /// One server is shared by all tests in this class. Tests that need another token lifetime or a
    /// second server start their own.
    /// </summary>
    public class KeycloakManagerTests : IClassFixture<KeycloakFixture>
    {
        readonly string _url;

        public KeycloakManagerTests(KeycloakFixture fx)
        {
            _url = fx.Servidor.Url;
        }

        /// <summary>
        /// Without a token, each manager gets a fresh client_credentials token from the shared
        /// server.
        /// </summary>
        KeycloakManager Manager(bool isAdmin, AccessToken token = null, string secreto = F.Secreto)
        {
            return new KeycloakManager(_url, F.Realm, F.Cliente, secreto, token ?? F.TokenCliente(_url), isAdmin);
        }

        [Fact]
        public void AdminCreaRolYUsuarioYLosLeeDeVuelta()
        {
            var admin = Manager(true);
            Assert.True(admin.CreateRole("ZEN_VENTAS"));
            var creado = admin.CreateNewUser("Marta", "Marta", "Rios", "marta@example.test");
            Assert.True(creado.Success);
            Assert.True(admin.AssignRoleUser("ZEN_VENTAS", creado.Data).Success);

            // With true, GetUsersRol returns the user's roles matching the "ZEN_" prefix. With
            // false, the same user comes back with no roles.
            var usuario = admin.GetUsersRol("ZEN_", true).Single(u => u.Id == creado.Data);
            Assert.Equal("marta", usuario.Username);
            Assert.Equal(new[] { "ZEN_VENTAS" }, usuario.Roles);
            Assert.Empty(admin.GetUsersRol("ZEN_", false).Single(u => u.Id == creado.Data).Roles);
            // The user is looked up by the lower-cased username ("Marta" is stored as "marta").
            Assert.True(admin.EnableUser("marta", false));
            Assert.False(admin.GetUser("marta").Enabled);
            Assert.True(admin.DeleteRole("ZEN_VENTAS"));
            // Once the role is deleted, the user no longer appears in the role-filtered list.
            Assert.DoesNotContain(admin.GetUsersRol("ZEN_", true), u => u.Id == creado.Data);
        }

        [Fact]
        public void TokenFirmadoValidaYAlteradoNo()
        {
            var token = F.TokenCliente(_url);
            var kc = Manager(false, token);
            Assert.True(kc.ValidateUrl());
            Assert.True(kc.ValidarTokenCert());
            Assert.Contains("\"active\":true", kc.Introspect());
            var nuevo = kc.RefreshToken();
            Assert.NotEqual(token.Token, nuevo.Token);

            var partes = nuevo.Token.Split('.');
            // Changes character 10 of the payload (A to B, anything else to A), so the text always
            // differs and the signature no longer matches.
            partes[1] = partes[1].Substring(0, 10) + (partes[1][10] == 'A' ? 'B' : 'A') + partes[1].Substring(11);
            Assert.False(Manager(false, new AccessToken { Token = string.Join(".", partes) }).ValidarTokenCert());
        }

        [Fact]
        public void IngresoConCodigoDaUserInfoConRolesDelCliente()
        {
            var admin = Manager(true);
            admin.CreateRole("ZEN_CAJA");
            var id = admin.CreateNewUser("luis", "Luis", "Paz", "").Data;
            admin.AssignRoleUser("ZEN_CAJA", id);

            var opciones = new OidcClientOptions(_url, F.Realm, F.Cliente, F.Secreto, "openid", "http://127.0.0.1/retorno",
                new WebViewHttp("luis", "luis"));
            var resultado = new AuthorizeClient(opciones).AuthorizeAsync().Result;
            Assert.True(resultado.Success);
            // The code is redeemed with the same redirect URI that was used to authorize.
            var token = Manager(false).RedeemCode(new AuthorizationCode(resultado.Data).Code, opciones.RedirectUri);

            string json = Manager(false, token).Introspect();
            // UserInfo reads only the roles of the named client. For a client where the user has
            // no role, it reports not logged in and sets a message.
            var info = new UserInfo(json, F.Cliente);
            Assert.True(info.IsLoggedIn);
            Assert.Equal("luis", info.Username);
            Assert.Equal(new[] { "ZEN_CAJA" }, info.Roles);
            var otra = new UserInfo(json, "otra-app");
            Assert.False(otra.IsLoggedIn);
            Assert.Equal("El usuario no tiene acceso a otra-app", otra.messageError);
        }

        [Fact]
        public void TokenVencidoConRefrescoFallidoNoValida()
        {
            using (var breve = F.Iniciar(1))
            {
                var token = F.TokenCliente(breve.Url);
                // This waits past the 1-second token life. The wrong secret makes the refresh
                // fail, so the expired token cannot be replaced.
                Thread.Sleep(2100);
                var kc = new KeycloakManager(breve.Url, F.Realm, F.Cliente, "otro-secreto", token, false);
                Assert.False(kc.ValidarTokenCert());
            }
        }

        [Fact]
        public void ValidaTokensDeDosServidores()
        {
            Assert.True(Manager(false).ValidarTokenCert());
            // A token issued by a second server on another port must validate against that server.
            using (var otro = F.Iniciar(300))
            {
                var token = F.TokenCliente(otro.Url);
                Assert.True(new KeycloakManager(otro.Url, F.Realm, F.Cliente, F.Secreto, token, false).ValidarTokenCert());
            }
        }

        /// <summary>The caller's web view without a browser: posts the login form and hands back the posted code.</summary>
        class WebViewHttp : IWebView
        {
            readonly string _usuario, _clave;

            public WebViewHttp(string usuario, string clave)
            {
                _usuario = usuario;
                _clave = clave;
            }

            public event EventHandler<HiddenModeFailedEventArgs> HiddenModeFailed;

            public Task<InvokeResult> InvokeAsync(InvokeOptions options)
            {
                return Task.Run(() =>
                {
                    using (var wc = new WebClient())
                    {
                        wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                        string html = wc.UploadString(options.StartUrl, "username=" + _usuario + "&password=" + _clave);
                        // Takes the code from the hidden form field of the returned page. With no
                        // match, the result is reported as a user cancel.
                        var code = Regex.Match(html, "name=\"code\" value=\"([^\"]*)\"");
                        return new InvokeResult {
                            ResultType = code.Success ? InvokeResultType.Success : InvokeResultType.UserCancel,
                            Response = "code=" + code.Groups[1].Value
                        };
                    }
                });
            }
        }
    }
}
