using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Service of the host whose calls are granted to roles.
    /// </summary>
    public class ServiceFoundation : CoreBase
    {
    }
}
