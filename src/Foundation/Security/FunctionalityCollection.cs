using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of Functionality.
    /// </summary>
    public class FunctionalityCollection : List<Functionality>
    {
    }
}
