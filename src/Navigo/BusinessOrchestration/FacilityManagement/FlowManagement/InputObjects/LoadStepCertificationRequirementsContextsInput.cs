using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current certification requirement contexts of a Step, sending filter parameters to optimize the search
    /// </summary>
    public class LoadStepCertificationRequirementsContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step whose certification requirement contexts will be loaded
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current certification requirement contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadStepCertificationRequirementsContextsOutput LoadStepCertificationRequirementsContextsSync()
        {
            // A new proxy client is created on every call. Step and Filters have to be assigned
            // before this, because the object is read only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input object is sent whole as the request. The certification requirement
            // contexts come back in the returned output, and the Step on this input is not
            // modified.
            return flowManagementClient.LoadStepCertificationRequirementsContexts(this);
        }
    }
}
