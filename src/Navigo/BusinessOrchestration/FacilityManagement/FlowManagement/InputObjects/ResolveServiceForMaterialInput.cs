using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to get service for a material
    /// </summary>
    public class ResolveServiceForMaterialInput : BaseInput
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
        /// ResolveServiceForMaterial Sync Method.
        /// </summary>
        /// <returns>ResolveServiceForMaterialOutput</returns>
        public ResolveServiceForMaterialOutput ResolveServiceForMaterialSync()
        {
            // A fresh client is created for every call. Only Material and LevelsToLoad are sent,
            // and LevelsToLoad defaults to zero when it is never set. The service itself works out
            // which service applies to the material. A null Material is not caught on this side.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.ResolveServiceForMaterial(this);
        }
    }
}
