using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the AddSortRuleSetRules business orchestration
    /// </summary>
    public class AddSortRuleSetRulesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the sort rule set.
        /// </summary>
        /// <value>
        /// The sort rule set.
        /// </value>
        public SortRuleSet SortRuleSet { get; set; }
    }
}
