namespace Torvonix.Foundation.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// Collection of EntityContextManager objects.
    /// </summary>
    public class EntityContextManagerCollection : List<EntityContextManager>
    {
    }
}
