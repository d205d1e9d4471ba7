using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Data group: a set of objects whose access is granted to roles with an access mode.
    /// </summary>
    public class DataGroup : CoreBase
    {
    }
}
