using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of Role.
    /// </summary>
    public class RoleCollection : List<Role>
    {
    }
}
