using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of Operation objects
    /// </summary>
    public class OperationCollection : List<Operation>
    {
    }
}
