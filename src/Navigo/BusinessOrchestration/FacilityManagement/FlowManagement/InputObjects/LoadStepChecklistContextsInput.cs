using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current ChecklistContexts of a Step, sending filter parameters to optimize the search.
    /// </summary>
    public class LoadStepChecklistContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step whose checklist contexts will be loaded
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection - can be null, but containing true/false values.
        /// If null, will bring the values from System.Navigo.StepContext.ChecklistContext Filters, if filters doesn't exist don't use a filter
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current checklist contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadStepChecklistContextsOutput LoadStepChecklistContextsSync()
        {
            // Filters may stay null. The service then uses the configured checklist context
            // filters, and with none configured it applies no filter. A new proxy client is
            // created for each call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance is sent as the request, with Step and Filters together. The loaded
            // contexts come back in the returned output, and this object's Step is left untouched.
            return flowManagementClient.LoadStepChecklistContexts(this);
        }
    }
}
