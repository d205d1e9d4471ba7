using System;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Security user: an account that logs in and is granted access through its roles.
    /// </summary>
    public class User : CoreBase
    {
    }
}
