/*
 * Carries a credential's type, value and temporary flag, with RestSharp attributes naming each
 * JSON field; ResetPassword sends it.
 */
using RestSharp.Deserializers;
using RestSharp.Serializers;

namespace Zenrilin.IdentityManager.Keycloak.Model
{
    public class CredentialRepresentation {

        [DeserializeAs(Name = "type")]
        [SerializeAs(Name = "type")]
        public string Type { get; set; }

        [DeserializeAs(Name = "value")]
        [SerializeAs(Name = "value")]
        public string Value { get; set; }
        
        [DeserializeAs(Name = "temporary")]
        [SerializeAs(Name = "temporary")]
        public bool Temporary { get; set; }
    }
}
