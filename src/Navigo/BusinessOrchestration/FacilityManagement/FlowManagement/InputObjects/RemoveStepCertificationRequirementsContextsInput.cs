using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Remove the given certification requirement contexts from the step.
    /// </summary>
    public class RemoveStepCertificationRequirementsContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step from which the certification requirement contexts will be removed.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype certification requirement contexts, with the required queryParameter, to actually remove the contexts from the given step.
        /// </summary>
        public NgpDataSet StepCertificationRequirementsContextsToRemove { get; set; }

        /// <summary>
        /// Remove the given certification requirement contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public RemoveStepCertificationRequirementsContextsOutput RemoveStepCertificationRequirementsContextsSync()
        {
            // A new proxy client is created per call. Step and
            // StepCertificationRequirementsContextsToRemove, including their required query
            // parameters, must already be set when this runs.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input object is the request. The Step after the certification requirement
            // contexts are removed comes back only in the returned output, and the Step on this
            // object is not changed.
            return flowManagementClient.RemoveStepCertificationRequirementsContexts(this);
        }
    }
}
