using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Security role: a named set of users granted access to functionalities, services and data groups.
    /// </summary>
    public class Role : CoreBase
    {
    }
}
