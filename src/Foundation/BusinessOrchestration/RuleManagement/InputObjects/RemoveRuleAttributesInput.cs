using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for RemoveRuleAttributes
    /// </summary>
    public class RemoveRuleAttributesInput: BaseInput
    {
        /// <summary>
        /// The Rule whose Attribute will be removed.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// The collection of names of the Attributes that will be removed.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        
        /// <summary>
        /// Synchronous call for RemoveRuleAttributes service
        /// </summary>
        /// <returns>The output of the operation, denoted by the RemoveRuleAttributesOutput object.</returns>
        public RemoveRuleAttributesOutput RemoveRuleAttributesSync()
        {
            // AttributeNames is sent exactly as set, including any duplicates or an empty
            // collection; the client does no filtering. A new RuleManagementClient is created per
            // call and the method blocks until RemoveRuleAttributesOutput is returned by the
            // service.
            RuleManagementClient target = new RuleManagementClient();
            return target.RemoveRuleAttributes(this);
        }
    }
}
