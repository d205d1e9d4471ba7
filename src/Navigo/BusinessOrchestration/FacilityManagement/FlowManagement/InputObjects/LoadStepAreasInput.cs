using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Load StepAreas
    /// </summary>
    public class LoadStepAreasInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// LoadStepAreas Sync Method.
        /// </summary>
        /// <returns>LoadStepAreasOutput</returns>
        public LoadStepAreasOutput LoadStepAreasSync()
        {
            // The client name is written relative to the namespace, and a new client is made for
            // every call. LevelsToLoad defaults to zero when it is never set. Step is sent with no
            // null check on this side, and the service decides what depth of area data comes back.
            Proxy.LightweightBusinessObjects.FlowManagementClient client = new Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.LoadStepAreas(this);
        }
    }
}
