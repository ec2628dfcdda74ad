/*
 * Declares the contract that KeycloakManager implements. It covers creating and deleting client
 * roles, and looking up, creating, enabling and assigning roles to users. It also covers a server
 * URL check, and validating, refreshing and introspecting tokens and redeeming authorization
 * codes. Members report their outcome as a bool, a Response, a string or an AccessToken.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Script.Serialization;
using Jose;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Deserializers;
using Zenrilin.IdentityManager.Keycloak.Model;
using Zenrilin.IdentityManager.Keycloak.Token;

namespace Zenrilin.IdentityManager.Keycloak
{
    public interface IKeycloakManager
    {
        bool CreateRole(string roleName);

        UserRepresentation GetUser(string username);

        List<UserRepresentation> GetUsersRol(string role, bool includeRoles);

        Response CreateNewUser(string username, string firstname, string lastname, string email);

        Response AssignRoleUser(string roleName, string userId);

        bool ValidateUrl();

        bool DeleteRole(string roleName);

        bool EnableUser(string username, bool enabled);

        bool ValidarTokenCert();

        AccessToken ObtenerAccesstoken(string token);

        AccessToken RefreshToken();

        string Introspect();

        AccessToken RedeemCode(string code, string redirectUri);
    }
}
