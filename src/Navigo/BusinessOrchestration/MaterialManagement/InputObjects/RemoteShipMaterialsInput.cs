using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for Remote Ship materials.
    /// </summary>
    public class RemoteShipMaterialsInput : BaseInput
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
        public bool ReleaseContainers { get; set; }

        /// <summary>
        /// RemoteShipMaterials
        /// </summary>
        public RemoteShipMaterialsOutput RemoteShipMaterialsSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Unlike in ShipMaterialsInput, ReleaseContainers here is a plain bool, so it is sent
            // as false unless it is set.
            return client.RemoteShipMaterials(this);
        }
    }
}
