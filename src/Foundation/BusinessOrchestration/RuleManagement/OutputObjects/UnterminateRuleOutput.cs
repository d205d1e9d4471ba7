using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UnterminateRule service
    /// </summary>
    public class UnterminateRuleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the unterminated data
        /// </summary>
        public Rule Rule { get; set; }
    }
}
