using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects
{
    /// <summary>
    /// Input object for LoadRuleAttributes
    /// </summary>
    public class LoadRuleAttributesInput: BaseInput
    {
        /// <summary>
        /// Rule to load Attributes for.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Rule Rule { get; set; }
        
        /// <summary>
        /// Attribute names used to load data.
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        
        /// <summary>
        /// Synchronous call for LoadRuleAttributes service
        /// </summary>
        /// <returns>The output of the operation, denoted by the LoadRuleAttributesOutput object.</returns>
        public LoadRuleAttributesOutput LoadRuleAttributesSync()
        {
            // AttributeNames is sent as set, with no client-side check for null, empty or repeated
            // names. A new RuleManagementClient is created per call, and the method blocks until
            // LoadRuleAttributesOutput returns.
            RuleManagementClient target = new RuleManagementClient();
            return target.LoadRuleAttributes(this);
        }
    }
}
