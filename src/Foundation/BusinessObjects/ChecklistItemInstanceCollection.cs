using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of ChecklistItemInstance.
    /// </summary>
    public class ChecklistItemInstanceCollection : List<ChecklistItemInstance>
    {
    }
}
