namespace Aspnet.Samples.DynamicData
{
    using System;

    /// <summary>
    /// default role for anonymous users for the scaffold table files
    /// </summary>
    [SecurityAttribute(Role = "Anonymous", Action = "AnonymousList")]
    public class AnonymousRoles
    {
    }
}
