using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for change a material's quantity.
    /// </summary>
    public class ChangeMaterialQuantityInput : BaseInput
    {
        /// <summary>
        /// Material with quantity to change.
        /// </summary>
        public MaterialQuantityChange MaterialQuantityChange { get; set; }
        
        /// <summary>
        /// ChangeMaterialQuantity
        /// </summary>
        public ChangeMaterialQuantityOutput ChangeMaterialQuantitySync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Only the MaterialQuantityChange object is sent, so the material and its quantity
            // travel inside it.
            return client.ChangeMaterialQuantity(this);
        }
    }
}
