using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of ScalarType objects
    /// </summary>
    public class ScalarTypeCollection : List<ScalarType>
    {
    }
}
