using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UpdateRuleAttributes service
    /// </summary>
    public class UpdateRuleAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the data loaded
        /// </summary>
        public Rule Rule { get; set; }
    }
}
