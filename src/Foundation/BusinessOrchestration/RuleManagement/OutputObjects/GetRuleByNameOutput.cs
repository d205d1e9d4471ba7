using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of GetRuleByName service
    /// </summary>
    public class GetRuleByNameOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the data loaded by name
        /// </summary>
        public Rule Rule { get; set; }
    }
}
