// Stand-in for a Keycloak sign-in server (used by 007 Zenrilin): starts KeycloakServer on http://127.0.0.1:PORT/.
using System;
using System.Collections.Generic;
using System.Threading;

namespace KeycloakStandIn
{
    static class Program
    {
        /// <summary>
        /// KeycloakStandIn.exe [port] [realm] [clientId:secret ...]. Defaults: KEYCLOAK_PORT or 8180, realm "zenrilin",
        /// client "zenrilin-app" with secret "secreto". KEYCLOAK_TOKEN_LIFESPAN: access token lifespan in seconds (300).
        /// </summary>
        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("KEYCLOAK_PORT") ?? "8180");
            string realm = args.Length > 1 ? args[1] : "zenrilin";
            var clients = new Dictionary<string, string>();
            for (int i = 2; i < args.Length; i++)
            {
                var par = args[i].Split(new[] { ':' }, 2);
                clients[par[0]] = par.Length > 1 ? par[1] : "";
            }
            if (clients.Count == 0)
                clients["zenrilin-app"] = "secreto";
            int lifespan = int.Parse(Environment.GetEnvironmentVariable("KEYCLOAK_TOKEN_LIFESPAN") ?? "300");
            var server = new KeycloakServer(port, realm, clients, lifespan);
            server.Start();
            Console.WriteLine("Keycloak stand-in: " + server.Url + "/realms/" + realm + " clients: " + string.Join(", ", clients.Keys));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
