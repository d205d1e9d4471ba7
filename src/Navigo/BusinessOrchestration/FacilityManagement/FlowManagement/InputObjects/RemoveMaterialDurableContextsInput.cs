using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Remove the given MaterialDurable contexts from the step.
    /// </summary>
    public class RemoveMaterialDurableContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step from which the MaterialDurable contexts will be removed.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype MaterialDurable contexts, with the required queryParameter, to actually remove the contexts from the given step.
        /// </summary>
        public NgpDataSet MaterialDurablesContextsToRemove { get; set; }

        /// <summary>
        /// Remove the given MaterialDurable contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public RemoveMaterialDurableContextsOutput RemoveMaterialDurableContextsSync()
        {
            // A new proxy client is built for each call. Step and
            // MaterialDurablesContextsToRemove, with their required query parameters, must already
            // be set when this runs.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This object is the request, so every property set on it reaches the service. The
            // Step after removal is available only through the returned output.
            return flowManagementClient.RemoveMaterialDurableContexts(this);
        }
    }
}
