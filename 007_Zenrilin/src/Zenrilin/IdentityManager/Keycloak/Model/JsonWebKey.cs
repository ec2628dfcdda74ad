/*
 * Holds one JSON Web Key's id, type, algorithm, use, RSA modulus N and exponent E.
 */
namespace Zenrilin.IdentityManager.Keycloak.Model
{
    public class JsonWebKey
    {
        public string Kid { get; set; }

        public string Kty { get; set; }

        public string Alg { get; set; }

        public string Use { get; set; }
        
        public string N { get; set; }
    
        public string E { get; set; }
    }
}
