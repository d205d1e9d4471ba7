using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of DataGroupRoleAccessMode.
    /// </summary>
    public class DataGroupRoleAccessModeCollection : List<DataGroupRoleAccessMode>
    {
    }
}
