using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of LookupTableValue objects
    /// </summary>
    public class LookupTableValueCollection : List<LookupTableValue>
    {
    }
}
