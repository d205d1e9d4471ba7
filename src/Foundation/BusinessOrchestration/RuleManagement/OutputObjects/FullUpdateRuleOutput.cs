using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects
{
    /// <summary>
    /// Class responsible to handle the output of FullUpdateRule service
    /// </summary>
    public class FullUpdateRuleOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Rule containing the updated data
        /// </summary>
        public Rule Rule { get; set; }

        /// <summary>
        /// Gets or sets the updated Attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
