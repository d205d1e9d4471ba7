using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to get data collection for a material
    /// </summary>
    public class ResolveDataCollectionForMaterialInput: BaseInput
    {
        /// <summary>
        /// Material for step resolution
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Resource for step resolution
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Operation for step resolution
        /// </summary>        
        public Operation Operation { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Filter by Operation Name
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// ResolveDataCollectionForMaterial Sync Method.
        /// </summary>
        /// <returns>ResolveDataCollectionForMaterialOutput</returns>
        public ResolveDataCollectionForMaterialOutput ResolveDataCollectionForMaterialSync()
        {
            // Each call makes a fresh client. Material, Resource, Operation and OperationName are
            // all sent as they stand, with no check here that they agree with one another.
            // Operation and OperationName can both be set at once, and the service decides which
            // takes precedence. LevelsToLoad defaults to zero when it is never set, and any of the
            // entity references may be left null.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.ResolveDataCollectionForMaterial(this);
        }
    }
}
