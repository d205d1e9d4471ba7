using System.Collections.Generic;
using System.Runtime.Serialization;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.Common;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// SortRuleSetRule.
    /// </summary>
    [CollectionDataContract(Name = "SortRuleSetRuleList", ItemName = "SortRuleSetRule", Namespace = Constants.TorvonixSchema)]
    public class SortRuleSetRuleCollection : List<SortRuleSetRule>
    {
    }
}
