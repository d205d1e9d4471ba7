using System.Collections.Generic;

namespace Torvonix.Foundation.Security
{
    /// <summary>
    /// Represents a collection of DataGroup.
    /// </summary>
    public class DataGroupCollection : List<DataGroup>
    {
    }
}
