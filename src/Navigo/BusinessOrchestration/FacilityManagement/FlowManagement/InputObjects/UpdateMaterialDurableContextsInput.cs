using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Update the given MaterialDurable contexts from the step.
    /// </summary>
    public class UpdateMaterialDurableContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step whose MaterialDurable contexts will be updated.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype MaterialDurable contexts, with the required queryParameters and new property values, to update the contexts in the given step
        /// </summary>
        public NgpDataSet MaterialDurablesContextsToUpdate { get; set; }

        /// <summary>
        /// Update the given MaterialDurable contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public UpdateMaterialDurableContextsOutput UpdateMaterialDurableContextsSync()
        {
            // A fresh proxy client is created per call. Step and MaterialDurablesContextsToUpdate,
            // holding the new property values, must be populated before this point.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input is sent as the request. The updated Step comes back in the returned
            // output rather than being written into the Step set here.
            return flowManagementClient.UpdateMaterialDurableContexts(this);
        }
    }
}
