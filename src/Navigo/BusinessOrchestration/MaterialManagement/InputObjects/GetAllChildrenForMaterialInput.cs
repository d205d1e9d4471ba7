using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to GetAllChildrenForMaterial action.
    /// </summary>
    public class GetAllChildrenForMaterialInput : BaseInput
    {
        /// <summary>
        /// Material to get the children.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Type of children to be retrieved from the Material.
        /// </summary>
        public string Form { get; set; }
        
        /// <summary>
        /// If true, the children will be filtered and orderer by its sampling
        /// sequence.
        /// </summary>
        public bool FilterAndOrderBySamplingSequence { get; set; }
        
        /// <summary>
        /// GetAllChildrenForMaterial
        /// </summary>
        public GetAllChildrenForMaterialOutput GetAllChildrenForMaterialSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Form is passed as a plain string. FilterAndOrderBySamplingSequence is sent as false
            // unless it is set.
            return client.GetAllChildrenForMaterial(this);
        }
    }
}
