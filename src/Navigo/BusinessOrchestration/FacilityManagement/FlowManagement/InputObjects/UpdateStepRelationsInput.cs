/*
 * Sends a step with the relations to update, packed in an EntityRelationCollection, synchronously
 * through the flow management proxy client and returns its output. Its shape matches the add and
 * remove relation inputs, so only the client call it makes tells them apart.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class UpdateStepRelationsInput.
    /// </summary>
    public class UpdateStepRelationsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The relation collection
        /// </summary>
        public EntityRelationCollection RelationCollection { get; set; }
        
        /// <summary>
        /// UpdateStepRelations Sync Method.
        /// </summary>
        /// <returns>UpdateStepRelationsOutput</returns>
        public UpdateStepRelationsOutput UpdateStepRelationsSync()
        {
            // A new client is created on each call and is not stored on the instance.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UpdateStepRelations(this);
        }

    }
}
