using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current MaterialDurablesContexts of a Step, sending filter parameters to optimize the search
    /// </summary>
    public class LoadMaterialDurableContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step whose MaterialDurable contexts will be loaded
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection - can be null, but containing true/false values.
        /// If null, will bring the values from System.Navigo.StepContext.MaterialDurablesContext Filters, if filters doesn't exist don't use a filter
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current MaterialDurable contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadMaterialDurableContextsOutput LoadMaterialDurableContextsSync()
        {
            // Filters may be null. The service then uses the configured MaterialDurables context
            // filters, and if none exist it applies no filter. A new proxy client is created per
            // call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input is sent unchanged, with Step and Filters together. The loaded durable
            // contexts come back in the returned output, and this object's Step stays as it was.
            return flowManagementClient.LoadMaterialDurableContexts(this);
        }
    }
}
