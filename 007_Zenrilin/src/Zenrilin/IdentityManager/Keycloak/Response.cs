/*
 * Carries the outcome of an identity-manager operation as a success flag, a message and an
 * optional data string, implementing IResult.
 */
using RestSharp;
using RestSharp.Serializers;

using System.Web.Script.Serialization;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using Zenrilin.IdentityManager.Api;

namespace Zenrilin.IdentityManager.Keycloak
{
    public class Response : IResult
    {
        public string Message { get; set; }
        public bool Success { get; set; }
        public string Data { get; set; }

        public Response(bool success, string message, string data)
        {
            Success = success;
            Message = message;
            Data = data;
        }

        /// <summary>
        /// Chains to the three-argument constructor, so Data stays null whenever only a status and
        /// message are given.
        /// </summary>
        public Response(bool success, string message)
            : this(success, message, null)
        {
        }
    }
}
