using System;
using System.Web;
using System.Web.DynamicData;
using System.Web.Routing;
using System.Linq;
using System.Web.Security;
using Aspnet.Samples.DynamicData;


/// <summary>
/// Provides a DynamicDataRouteHandler that takes role restrictions on tables into account.
/// </summary>
public class CustomDynamicDataRouteHandler : DynamicDataRouteHandler, IRouteHandler {
    /// <summary>
    /// Mono's DynamicDataRouteHandler keeps the first handler it made for each table and action and
    /// hands it to every later request, and it does not record the request's table. This records the
    /// table for the page templates and lets CreateHandler decide each request for its own user.
    /// </summary>
    IHttpHandler IRouteHandler.GetHttpHandler(RequestContext requestContext) {
        var route = (DynamicDataRoute)requestContext.RouteData.Route;
        MetaTable table = route.GetTableFromRouteData(requestContext.RouteData);
        SetRequestMetaTable(HttpContext.Current, table);
        return CreateHandler(route, table, route.GetActionFromRouteData(requestContext.RouteData));
    }

    /// <summary>
    /// Grants the page on the first rule that matches and returns null when none does. Order:
    /// full-access role, administrative role, the user's role named on the table for this action,
    /// then roles declared on AnonymousRoles.
    /// </summary>
    public override IHttpHandler CreateHandler(DynamicDataRoute route, MetaTable table, string action) {
        var roles = Roles.GetAllRoles();
        var administratorAttributes = typeof(AdminRoles).GetCustomAttributes(true);
        var anonymousAttributes = typeof(AnonymousRoles).GetCustomAttributes(true);

        // The full-access and administrative checks do not depend on iRole, so with zero roles
        // defined they never run.
        for (int iRole = 0; iRole < roles.Length; iRole++) {
            // A user that can view all tables can access all tables
            foreach (var attribute in administratorAttributes.OfType<SecurityAttribute>()) {
                if (Roles.IsUserInRole(attribute.Role) && attribute.Action == "All") {
                    return base.CreateHandler(route, table, action);
                }
            }

            //Let administrator roles view all pages
            DynamicDataSecurity dynamicDataSecurity = new DynamicDataSecurity();
            if (dynamicDataSecurity.IsUserInAdministrativeRole()) {
                return base.CreateHandler(route, table, action);
            }

            //Shows pages according to roles.in table attribute
            if (Roles.IsUserInRole(roles[iRole])) {
                // A table attribute must match both the role and the requested action exactly.
                foreach (var attribute in table.Attributes.OfType<SecurityAttribute>()) {
                    if (attribute.Role == roles[iRole] && attribute.Action == action) {
                        return base.CreateHandler(route, table, action);
                    }
                }
            }
        }

        //Otherwise show the pages allowed for anonymous roles
        foreach (var attribute in anonymousAttributes.OfType<SecurityAttribute>()) {
            // The handler is created with the anonymous attribute's action, not the requested one.
            foreach (var tableAttribute in table.Attributes.OfType<SecurityAttribute>()) {
                if (tableAttribute.Role == attribute.Role)
                    return base.CreateHandler(route, table, attribute.Action);
            }
        }

        // A null handler means no page is served.
        return null;
    }
}
