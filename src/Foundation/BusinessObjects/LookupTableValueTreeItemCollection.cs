using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Collection of LookupTableValueTreeItem objects
    /// </summary>
    public class LookupTableValueTreeItemCollection : List<LookupTableValueTreeItem>
    {
    }
}
