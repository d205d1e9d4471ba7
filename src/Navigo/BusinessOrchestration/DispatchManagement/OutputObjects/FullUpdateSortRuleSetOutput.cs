using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the FullUpdateSortRuleSet business orchestration
    /// </summary>
    public class FullUpdateSortRuleSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the sort rule set.
        /// </summary>
        /// <value>
        /// The sort rule set.
        /// </value>
        public SortRuleSet SortRuleSet { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>
        /// The attachments.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
