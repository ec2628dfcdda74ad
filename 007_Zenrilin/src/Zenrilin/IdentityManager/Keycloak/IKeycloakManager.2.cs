/*
 * Declares the operations on an identity server: checking its URL, creating and deleting roles,
 * obtaining, refreshing and introspecting tokens, and finding, creating and enabling users and
 * assigning them roles.
 */
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Zenrilin.IdentityManager.Keycloak.Model;

namespace Zenrilin.IdentityManager.Keycloak
{
    public interface IKeycloakManager
    {
        bool ValidateUrl();
        bool CreateRole(string roleName);
        AccessToken RefreshToken();
        string Introspect();
        /// <summary>
        /// Exchanges an authorization code for a token; the redirect URI goes with the code because
        /// the authorization-code flow requires it to match the login request.
        /// </summary>
        AccessToken RedeemCode(string code, string redirectUri);

        List<UserRepresentation> GetUsersRol(string role, bool includeRoles);

        bool DeleteRole(string roleName);

        bool EnableUser(string username, bool v);

        Response CreateNewUser(String username, String firstname, String lastname, String email);

        Response AssignRoleUser(String rolename, String userId);

        UserRepresentation GetUser(string username);

        bool ValidarTokenCert();

        AccessToken ObtenerAccesstoken(string token);
    }
}
