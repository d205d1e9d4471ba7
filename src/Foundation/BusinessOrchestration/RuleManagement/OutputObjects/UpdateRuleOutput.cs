using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of UpdateRule service
    /// </summary>
    public class UpdateRuleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the data loaded
        /// </summary>
        public Rule Rule { get; set; }
    }
}
