using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Access mode a role has to a data group.
    /// </summary>
    public class DataGroupRoleAccessMode : CoreBase
    {
    }
}
