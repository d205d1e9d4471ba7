using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Get next steps for material
    /// </summary>
    public class GetNextStepsForMaterialInput : BaseInput
    {
        /// <summary>
        /// Material for step resolution
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// GetNextStepsForMaterial Sync Method.
        /// </summary>
        /// <returns>GetNextStepsForMaterialOutput</returns>
        public GetNextStepsForMaterialOutput GetNextStepsForMaterialSync()
        {
            // Each call builds a new client and blocks until the reply comes back. Material is
            // sent as it stands, with no null check here. LevelsToLoad defaults to zero when it is
            // never set, and the service alone works out which steps come next.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.GetNextStepsForMaterial(this);
        }
    }
}
