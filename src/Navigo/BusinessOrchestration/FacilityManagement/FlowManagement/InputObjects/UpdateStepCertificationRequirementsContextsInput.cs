using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Update the given certification requirement contexts from the step.
    /// </summary>
    public class UpdateStepCertificationRequirementsContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step whose certification requirement contexts will be updated.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype certification requirement contexts, with the required queryParameters and new property values, to update the contexts in the given step
        /// </summary>
        public NgpDataSet StepCertificationRequirementsContextsToUpdate { get; set; }

        /// <summary>
        /// Update the given certification requirement contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public UpdateStepCertificationRequirementsContextsOutput UpdateStepCertificationRequirementsContextsSync()
        {
            // A fresh proxy client is built for each call. Step and
            // StepCertificationRequirementsContextsToUpdate, carrying the new property values,
            // must be set before the request is made.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This object is passed whole as the request. The updated Step is read from the
            // returned output, and the Step assigned on this input is left as it was.
            return flowManagementClient.UpdateStepCertificationRequirementsContexts(this);
        }
    }
}
