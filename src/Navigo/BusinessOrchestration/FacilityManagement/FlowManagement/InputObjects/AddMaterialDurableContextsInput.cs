using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Add the given MaterialDurable contexts to the step.
    /// </summary>
    public class AddMaterialDurableContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step to which the MaterialDurable contexts will be added.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype MaterialDurable contexts, with the required queryParameter, to actually add the contexts to the given step
        /// </summary>
        public NgpDataSet MaterialDurablesContextsToAdd { get; set; }

        /// <summary>
        /// Add the given MaterialDurable contexts to the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public AddMaterialDurableContextsOutput AddMaterialDurableContextsSync()
        {
            // Each call creates its own proxy client. Step and MaterialDurablesContextsToAdd must
            // be set first, because their values are read only when the request goes out.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input object is passed whole as the request. The Step with the added durable
            // contexts is returned in the output, and the Step held on this object is not updated.
            return flowManagementClient.AddMaterialDurableContexts(this);
        }
    }
}
