using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Represents an collection of Rule.
    /// </summary>
    public class RuleCollection : List<Rule>
    {
    }
}
