/*
 * Models a user in two layers: UserRepresentationBase carries id, enabled flag, username, names
 * and email, and UserRepresentation adds a Roles array. RestSharp attributes give each property
 * its JSON name, including firstName and lastName.
 */
using RestSharp.Deserializers;
using RestSharp.Serializers;

namespace Zenrilin.IdentityManager.Keycloak.Model
{
    public class UserRepresentation : UserRepresentationBase
    {
        [DeserializeAs(Name = "roles")]
        [SerializeAs(Name = "roles")]
        public string[] Roles { get; set; }

    }

    public class UserRepresentationBase {

        public UserRepresentationBase() { }

        /// <summary>
        /// Copies every base field but not Roles, so serializing the copy sends a user without
        /// roles.
        /// </summary>
        public UserRepresentationBase(UserRepresentation user)
        {
            Id = user.Id;
            Enabled = user.Enabled;
            Username = user.Username;
            Firstname = user.Firstname;
            Lastname = user.Lastname;
            Email = user.Email;
        }

        [DeserializeAs(Name = "id")]
        [SerializeAs(Name = "id")]
        public string Id { get; set; }

        [DeserializeAs(Name = "enabled")]
        [SerializeAs(Name = "enabled")]
        public bool Enabled { get; set; }

        [DeserializeAs(Name = "username")]
        [SerializeAs(Name = "username")]
        public string Username { get; set; }

        [DeserializeAs(Name = "firstName")]
        [SerializeAs(Name = "firstName")]
        public string Firstname { get; set; }

        [DeserializeAs(Name = "lastName")]
        [SerializeAs(Name = "lastName")]
        public string Lastname { get; set; }

        [DeserializeAs(Name = "email")]
        [SerializeAs(Name = "email")]
        public string Email { get; set; }
    }
}
