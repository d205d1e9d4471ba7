using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for change materials' quantity.
    /// </summary>
    public class ChangeMaterialsQuantityInput : BaseInput
    {
        /// <summary>
        /// Materials with quantity to change.
        /// </summary>
        public MaterialQuantityChangeCollection MaterialsQuantityChange { get; set; }
        
        /// <summary>
        /// ChangeMaterialsQuantity
        /// </summary>
        public ChangeMaterialsQuantityOutput ChangeMaterialsQuantitySync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole MaterialsQuantityChange collection goes in one blocking call.
            return client.ChangeMaterialsQuantity(this);
        }
    }
}
