using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of ChangeSetItem.
    /// </summary>
    public class ChangeSetItemCollection : List<ChangeSetItem>
    {
    }
}
