using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateRuleAttributes
    /// </summary>
    public class UpdateRuleAttributesInput: BaseInput
    {
        /// <summary>
        /// The Rule that will be updated.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// The Attribute collection to be updated.
        /// </summary>
        public AttributeCollection Attributes { get; set; }
        
        /// <summary>
        /// Synchronous call for UpdateRuleAttributes service
        /// </summary>
        /// <returns>The output of the operation, denoted by the UpdateRuleAttributesOutput object.</returns>
        public UpdateRuleAttributesOutput UpdateRuleAttributesSync()
        {
            // A fresh RuleManagementClient is built per call. Both the Rule and the Attributes
            // collection travel together in this input, so whatever is set in Attributes at call
            // time is what gets sent; the call blocks until the service answers.
            RuleManagementClient target = new RuleManagementClient();
            return target.UpdateRuleAttributes(this);
        }
    }
}
