using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    ///  Collection of Cache objects
    /// </summary>
    public class CacheCollection : Dictionary<string, object>
    {
        
    }
}
