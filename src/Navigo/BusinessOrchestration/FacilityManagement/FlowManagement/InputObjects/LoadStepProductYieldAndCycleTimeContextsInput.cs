using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current product yield and cycle time contexts of a Step, sending filter parameters to optimize the search.
    /// </summary>
    public class LoadStepProductYieldAndCycleTimeContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step whose Product Yield and Cycle Time contexts will be loaded.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current product yield and cycle time contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadStepProductYieldAndCycleTimeContextsOutput LoadStepProductYieldAndCycleTimeContextsSync()
        {
            // A new proxy client is created per call. Step and Filters must be set beforehand,
            // because this object is read only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This object is passed whole as the request. The product yield and cycle time
            // contexts come back in the returned output, and the Step on this input is not
            // changed.
            return flowManagementClient.LoadStepProductYieldAndCycleTimeContexts(this);
        }
    }
}
