using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using KeycloakStandIn;
using RestSharp;
using RestSharp.Authenticators;
using Zenrilin.IdentityManager;

namespace EnterpriseApplications.Tests.Zenrilin
{
    /// <summary>Starts the Keycloak stand-in in this process on a free loopback port.</summary>
    public class KeycloakFixture : IDisposable
    {
        public const string Realm = "zenrilin", Cliente = "zenrilin-app", Secreto = "secreto";

        /// <summary>
        /// Tokens from the shared server live 300 seconds, long enough for every test in the class.
        /// </summary>
        public KeycloakServer Servidor { get; } = Iniciar(300);

        public static KeycloakServer Iniciar(int vidaToken)
        {
            // Binding to port 0 makes the system pick a free loopback port. The listener is
            // stopped so the server can bind that same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var s = new KeycloakServer(puerto, Realm, new Dictionary<string, string> { { Cliente, Secreto } }, vidaToken);
            s.Start();
            return s;
        }

        /// <summary>The caller's first token (client_credentials grant), as a program hands it to KeycloakManager.</summary>
        public static AccessToken TokenCliente(string url)
        {
            // The base URL ends in the realm path so the relative token path is appended under it.
            // The client id and secret go as HTTP Basic.
            var rc = new RestClient(url + "/realms/" + Realm + "/") { Authenticator = new HttpBasicAuthenticator(Cliente, Secreto) };
            var req = new RestRequest("protocol/openid-connect/token", Method.POST);
            req.AddParameter("grant_type", "client_credentials");
            return rc.Execute<AccessToken>(req).Data;
        }

        public void Dispose()
        {
            Servidor.Dispose();
        }
    }
}
