using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Common
{
    /// <summary>
    /// License of a module installed on the host, as the administration service returns it.
    /// </summary>
    public class License : CoreBase
    {
    }
}
