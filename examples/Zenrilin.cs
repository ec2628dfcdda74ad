using System;
using System.Linq;
using System.Net;
using RestSharp;
using RestSharp.Authenticators;
using Zenrilin.IdentityManager;
using Zenrilin.IdentityManager.Keycloak;

namespace Examples
{
    static partial class Program
    {
        /// <summary>
        /// 007 against a Keycloak server (the stand-in): creates a client role and a user, assigns the role, reads the
        /// user back with its roles, validates and refreshes a token. Arguments: [url] [realm] [clientId] [secret] [user].
        /// The interactive login (AuthorizeClient) needs a browser: the caller hands in its own IWebView.
        /// </summary>
        static int Zenrilin(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8180";
            string realm = args.Length > 1 ? args[1] : "zenrilin";
            string cliente = args.Length > 2 ? args[2] : "zenrilin-app";
            string secreto = args.Length > 3 ? args[3] : "secreto";
            string usuario = args.Length > 4 ? args[4] : "usuario" + DateTime.Now.ToString("HHmmss");
            const string rol = "ZEN_EJEMPLO";

            // The program's first token: the client's own (client_credentials grant).
            var rc = new RestClient(url + "/realms/" + realm + "/") { Authenticator = new HttpBasicAuthenticator(cliente, secreto) };
            var req = new RestRequest("protocol/openid-connect/token", Method.POST);
            req.AddParameter("grant_type", "client_credentials");
            var respuesta = rc.Execute<AccessToken>(req);
            if (respuesta.StatusCode != HttpStatusCode.OK)
            {
                Console.WriteLine("Sin token: " + respuesta.StatusCode + " " + respuesta.Content + respuesta.ErrorMessage);
                return 1;
            }
            var token = respuesta.Data;

            var admin = new KeycloakManager(url, realm, cliente, secreto, token, true);
            Console.WriteLine("Rol " + rol + " creado: " + admin.CreateRole(rol));
            var creado = admin.CreateNewUser(usuario, "Ana", "Torres", usuario + "@example.test");
            Console.WriteLine("Usuario " + usuario + " creado: " + creado.Success + " id=" + creado.Data);
            Console.WriteLine("Rol asignado: " + admin.AssignRoleUser(rol, creado.Data).Success);
            foreach (var u in admin.GetUsersRol(rol, true).Where(u => u.Id == creado.Data))
                Console.WriteLine("Leído: " + u.Username + " " + u.Firstname + " " + u.Lastname + " " + u.Email + " roles=" + string.Join(",", u.Roles));

            var kc = new KeycloakManager(url, realm, cliente, secreto, token, false);
            Console.WriteLine("Token válido: " + kc.ValidarTokenCert());
            var nuevo = kc.RefreshToken();
            Console.WriteLine("Token refrescado: " + (nuevo != null && nuevo.Token != token.Token) + ", válido: " + kc.ValidarTokenCert());
            return 0;
        }
    }
}
