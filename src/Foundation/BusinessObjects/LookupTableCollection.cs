using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of LookupTable objects
    /// </summary>
    public class LookupTableCollection : List<LookupTable>
    {
    }
}
