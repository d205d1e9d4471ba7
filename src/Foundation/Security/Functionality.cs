using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Security functionality: a feature whose use is granted to roles.
    /// </summary>
    public class Functionality : CoreBase
    {
    }
}
