/*
 * Names the attributes to drop from a step and sends the step plus that list of names
 * synchronously through the flow management proxy client, returning its output. The names are
 * plain strings, and nothing here trims, dedupes or checks them against the step.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class RemoveStepAttributesInput.
    /// </summary>
    public class RemoveStepAttributesInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The attribute names
        /// </summary>
        public Collection<string> AttributeNames { get; set; }
        
        /// <summary>
        /// RemoveStepAttributes Sync Method.
        /// </summary>
        /// <returns>RemoveStepAttributesOutput</returns>
        public RemoveStepAttributesOutput RemoveStepAttributesSync()
        {
            // A new client is made per call, so nothing is shared between successive removals made
            // with this object.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepAttributes(this);
        }

    }
}
