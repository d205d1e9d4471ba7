using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Represents an collection of SortingObject.
    /// </summary>
    public class SortingObjectCollection : List<SortingObject>
    {
    }
}
