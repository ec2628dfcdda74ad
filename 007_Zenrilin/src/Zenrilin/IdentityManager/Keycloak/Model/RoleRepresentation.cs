/*
 * Describes a role by id, name, client-role flag and containing client id. RestSharp attributes
 * map each property to its camel-case JSON name, such as clientRole and containerId.
 */
using RestSharp.Deserializers;
using RestSharp.Serializers;

namespace Zenrilin.IdentityManager.Keycloak.Model
{
    public class RoleRepresentation
    {
        [DeserializeAs(Name = "id")]
        [SerializeAs(Name = "id")]
        public string Id { get; set; }

        [DeserializeAs(Name = "name")]
        [SerializeAs(Name = "name")]
        public string Name { get; set; }

        [DeserializeAs(Name = "clientRole")]
        [SerializeAs(Name = "clientRole")]
        public bool ClientRole { get; set; }

        [DeserializeAs(Name = "containerId")]
        [SerializeAs(Name = "containerId")]
        public string ContainerId { get; set; }
    }

}
