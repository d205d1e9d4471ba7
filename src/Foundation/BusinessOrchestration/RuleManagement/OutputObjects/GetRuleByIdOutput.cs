using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetRuleById service
    /// </summary>
    public class GetRuleByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the data loaded by Id
        /// </summary>
        public Rule Rule { get; set; }
    }
}
