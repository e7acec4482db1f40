/*
 * Declares a repeatable Role/Action attribute whose TypeId is the instance itself, so several
 * copies on one class stay distinct; AdminRoles carries Administrators/All.
 */
namespace Aspnet.Samples.DynamicData
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class SecurityAttribute : Attribute
    {
        public string Role { get; set; }

        public string Action { get; set; }

        public override object TypeId
        {
            get
            {
                return this;
            }
        }

    }

    [SecurityAttribute(Role = "Administrators", Action = "All")]
    public class AdminRoles
    {
    }
}
