/*
 * Wraps the Keys list that a downloaded key set deserializes into.
 */
using System.Collections.Generic;

namespace Zenrilin.IdentityManager.Keycloak.Model
{
    public class JsonWebKeyList
    {
        public List<JsonWebKey> Keys { get; set; }
    }
}
