/*
 * Pairs a step with an attribute collection holding the values to apply and sends both
 * synchronously through the flow management proxy client, returning its output. Nothing here
 * validates the collection, so an empty or null one is sent as is.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class UpdateStepAttributesInput.
    /// </summary>
    public class UpdateStepAttributesInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }
        
        /// <summary>
        /// UpdateStepAttributes Sync Method.
        /// </summary>
        /// <returns>UpdateStepAttributesOutput</returns>
        public UpdateStepAttributesOutput UpdateStepAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The output comes straight from the client with no handling in between.
            return client.UpdateStepAttributes(this);
        }

    }
}
