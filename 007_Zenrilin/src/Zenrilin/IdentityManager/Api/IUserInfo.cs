namespace Zenrilin.IdentityManager.Api
{
    /// <summary>
    /// What UserInfo exposes to COM clients (ClassInterfaceType.None).
    /// </summary>
    public interface IUserInfo
    {
        bool Enabled { get; }
        string Username { get; }
        string Name { get; }
        string GivenName { get; }
        string FamilyName { get; }
        string Email { get; }
        string Phone { get; }
        string Address { get; }
        string[] Roles { get; }
        string[] Aplications { get; }
        bool IsLoggedIn { get; }
        /// <summary>
        /// messageError is the only settable member; everything else is read-only to COM clients.
        /// </summary>
        string messageError { get; set; }
        string GetEmail();
        string[] GetApplicationRoles(string application);
    }
}
