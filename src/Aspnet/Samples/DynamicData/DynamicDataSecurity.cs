namespace Aspnet.Samples.DynamicData
{
    using System.Linq;
    using System.Web.Security;

    /// <summary>
    /// Answers whether the signed-in user holds one of the administrative roles declared on AdminRoles.
    /// </summary>
    public class DynamicDataSecurity
    {
        public bool IsUserInAdministrativeRole()
        {
            return typeof(AdminRoles).GetCustomAttributes(true).OfType<SecurityAttribute>().Any(attribute => Roles.IsUserInRole(attribute.Role));
        }
    }
}
