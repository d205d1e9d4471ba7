using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of TerminateRule service
    /// </summary>
    public class TerminateRuleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the terminated data
        /// </summary>
        public Rule Rule { get; set; }
    }
}
