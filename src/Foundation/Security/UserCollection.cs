using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of User.
    /// </summary>
    public class UserCollection : List<User>
    {
    }
}
