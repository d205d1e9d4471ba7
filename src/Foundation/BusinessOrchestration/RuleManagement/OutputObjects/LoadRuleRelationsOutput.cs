using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of LoadRuleRelations service
    /// </summary>
    public class LoadRuleRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the data loaded
        /// </summary>
        public Rule Rule { get; set; }
    }
}
