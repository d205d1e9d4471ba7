/*
 * Bundles a step with the relations to attach to it and sends the bundle synchronously through the
 * flow management proxy client, returning that client's output. No property here has a default or
 * a check, so nulls reach the client unchanged.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Class AddStepRelationsInput.
    /// </summary>
    public class AddStepRelationsInput : BaseInput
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
        /// AddStepRelations Sync Method.
        /// </summary>
        /// <returns>AddStepRelationsOutput</returns>
        public AddStepRelationsOutput AddStepRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // The whole input object, including anything inherited from BaseInput, is passed as
            // the request.
            return client.AddStepRelations(this);
        }

    }
}
