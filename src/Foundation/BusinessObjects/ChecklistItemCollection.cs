using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of ChecklistItem.
    /// </summary>
    public class ChecklistItemCollection : List<ChecklistItem>
    {
    }
}
