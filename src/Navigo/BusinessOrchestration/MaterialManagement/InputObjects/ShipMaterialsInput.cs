using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for ship materials.
    /// </summary>
    public class ShipMaterialsInput : BaseInput
    {
        /// <summary>
        /// Materials to Ship.
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Destination Facility of Materials.
        /// </summary>
        public Facility DestinationFacility { get; set; }

        /// <summary>
        /// Shipping Label of Materials.
        /// </summary>
        public string ShippingLabel { get; set; }

        /// <summary>
        /// Boolean to release the containers of materials.
        /// </summary>
        public bool? ReleaseContainers { get; set; }

        /// <summary>
        /// ShipMaterials
        /// </summary>
        public ShipMaterialsOutput ShipMaterialsSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // ReleaseContainers is nullable here, so leaving it unset sends null rather than
            // false.
            return client.ShipMaterials(this);
        }
    }
}
