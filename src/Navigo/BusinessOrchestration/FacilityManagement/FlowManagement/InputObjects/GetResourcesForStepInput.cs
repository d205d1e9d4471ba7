using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;
namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to get resources for step
    /// </summary>
    public class GetResourcesForStepInput : BaseInput
    {
        /// <summary>
        /// Step for resolution
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Area for resolution
        /// These filters can not be filled using resource relations.
        /// They offer an extra optimization layer since they are based on immediate properties of the Resource entity
        /// </summary>
        public Area Area { get; set; }

        /// <summary>
        /// Resource Name for resolution
        /// These filters can not be filled using resource relations.
        /// They offer an extra optimization layer since they are based on immediate properties of the Resource entity
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// Resource States for resolution
        /// These filters can not be filled using resource relations.
        /// They offer an extra optimization layer since they are based on immediate properties of the Resource entity
        /// </summary>
        public ResourceSystemState? ResourceSystemState { get; set; }

        /// <summary>
        /// Resource Name Filter
        /// Searches for resources that contain a certain string in their name
        /// This filter can not be filled using resource relations.
        /// Offers an extra optimization layer since it is based on an immediate property of the Resource entity
        /// </summary>
        public string ResourceNameFilter { get; set; }

        /// <summary>
        /// GetResourcesForStep Sync Method.
        /// </summary>
        /// <returns>GetResourcesForStepOutput</returns>
        public GetResourcesForStepOutput GetResourcesForStepSync()
        {
            // Each call creates a fresh client and sends every filter at once. Area, ResourceName,
            // ResourceSystemState and ResourceNameFilter are all optional: a filter left null is
            // sent as null, and ResourceSystemState left unset goes out as null rather than any
            // state. Nothing here stops ResourceName and ResourceNameFilter from being set
            // together, so how they combine is left to the service. Step is sent as it stands,
            // with no null check on this side.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.GetResourcesForStep(this);
        }
    }
}
