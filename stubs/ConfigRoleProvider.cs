// Stand-in for the sign-in service's roles: a RoleProvider whose roles and members are set in the config
// file, one attribute a role, e.g. <add name="..." type="..." Users="clerk,anna" />.
namespace TicketCenter.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Web.Security;

    public class ConfigRoleProvider : RoleProvider
    {
        private readonly Dictionary<string, string[]> members = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            foreach (string role in config.AllKeys)
            {
                members[role] = config[role].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(user => user.Trim()).ToArray();
            }
        }

        public override string[] GetAllRoles()
        {
            return members.Keys.ToArray();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            string[] users;
            return members.TryGetValue(roleName, out users) && users.Contains(username, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only GetAllRoles and IsUserInRole answer in this stub. This member and each one below
        /// throw NotSupportedException, so any Roles call that needs them fails here.
        /// </summary>
        public override string[] GetRolesForUser(string username) { throw new NotSupportedException(); }

        public override bool RoleExists(string roleName) { throw new NotSupportedException(); }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }

        public override void CreateRole(string roleName) { throw new NotSupportedException(); }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }

        public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
    }
}
