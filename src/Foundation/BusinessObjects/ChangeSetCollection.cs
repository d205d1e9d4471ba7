using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of ChangeSet.
    /// </summary>
    public class ChangeSetCollection : List<ChangeSet>
    {
    }
}
