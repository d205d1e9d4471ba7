using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of RemoveRuleAttributes service
    /// </summary>
    public class RemoveRuleAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule with adjusted attributes
        /// </summary>
        public Rule Rule { get; set; }
    }
}
