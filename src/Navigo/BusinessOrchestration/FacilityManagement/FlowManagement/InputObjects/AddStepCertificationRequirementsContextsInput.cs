using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Add the given certification requirement contexts to the step.
    /// </summary>
    public class AddStepCertificationRequirementsContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step to which the certification requirement contexts will be added.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype certification requirement contexts, with the required queryParameter, to actually add the contexts to the given step
        /// </summary>
        public NgpDataSet StepCertificationRequirementsContextsToAdd { get; set; }

        /// <summary>
        /// Add the given certification requirement contexts to the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public AddStepCertificationRequirementsContextsOutput AddStepCertificationRequirementsContextsSync()
        {
            // Each call builds its own proxy client. Step and
            // StepCertificationRequirementsContextsToAdd must be populated first, with the query
            // parameters the service requires in the data set.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance is passed as the request, so every property set on it is sent to the
            // service. The Step with the added certification requirement contexts is returned in
            // the output, and the Step held here is not updated.
            return flowManagementClient.AddStepCertificationRequirementsContexts(this);
        }
    }
}
