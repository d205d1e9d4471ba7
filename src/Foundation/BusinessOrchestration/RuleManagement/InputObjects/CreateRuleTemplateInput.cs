using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for CreateRuleTemplate
    /// </summary>
    public class CreateRuleTemplateInput: BaseInput
    {
        /// <summary>
        /// The Rule of which a new template will be created.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Synchronous call for CreateRuleTemplate service
        /// </summary>
        /// <returns>The output of the operation, denoted by the CreateRuleTemplateOutput object.</returns>
        public CreateRuleTemplateOutput CreateRuleTemplateSync()
        {
            // A new RuleManagementClient is opened for this single call. The Rule set on this
            // input is the one the service builds a template from; the method blocks until the
            // CreateRuleTemplateOutput is returned.
            RuleManagementClient target = new RuleManagementClient();
            return target.CreateRuleTemplate(this);
        }
    }
}
