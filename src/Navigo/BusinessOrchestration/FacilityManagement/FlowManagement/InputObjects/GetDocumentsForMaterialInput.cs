using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// GetDocumentsForMaterial
    /// </summary> 
    public class GetDocumentsForMaterialInput : BaseInput
    {
        /// <summary>
        /// Material for step resolution
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Operation for step resolution
        /// </summary>
        public Operation Operation { get; set; }

        /// <summary>
        /// The levels of the related entity etc for which to load data
        /// </summary>
        public int LevelsToLoad { get; set; }      

        /// <summary>
        /// GetDocumentsForMaterial Sync Method.
        /// </summary>
        /// <returns>GetDocumentsForMaterialOutput</returns>
        public GetDocumentsForMaterialOutput GetDocumentsForMaterialSync()
        {
            // A new client is made for every call, and the call waits for the reply. Material and
            // Operation are sent as given, and either may be null, with no check on this side.
            // LevelsToLoad defaults to zero when it is never set. The service decides which
            // documents apply to the material.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.GetDocumentsForMaterial(this);
        }
    }
}
