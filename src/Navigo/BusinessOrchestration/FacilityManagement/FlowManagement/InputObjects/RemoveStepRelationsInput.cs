/*
 * Sends a step with the relations to detach from it, as one request object, synchronously through
 * the flow management proxy client and returns the client's output. Like the add and update
 * variants, the relations travel as an EntityRelationCollection with no filtering here.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class RemoveStepRelationsInput.
    /// </summary>
    public class RemoveStepRelationsInput : BaseInput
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
        /// RemoveStepRelations Sync Method.
        /// </summary>
        /// <returns>RemoveStepRelationsOutput</returns>
        public RemoveStepRelationsOutput RemoveStepRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The instance itself is the request, so the property values set before this call are
            // what get sent.
            return client.RemoveStepRelations(this);
        }

    }
}
