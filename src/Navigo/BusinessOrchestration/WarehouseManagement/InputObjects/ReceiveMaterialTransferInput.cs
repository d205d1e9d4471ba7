using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for receiving one Material Transfer. ReceiveMaterialTransfersObject documents that
    /// ToFacility applies to the "By Facility" mode, ToArea to the "By Area" and "By Step" modes,
    /// and ToStep to the "By Step" mode.
    /// </summary>
    public class ReceiveMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfer being received
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Material Transfer Materials being received
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferMaterialCollection MaterialTransferMaterials
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Flow Path to use
        /// </summary>
        public string FlowPath
        {
            // A plain string with no default, so it is null unless the caller sets it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the destination Facility of the Material Transfer being received
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Facility ToFacility
        {
            // Reference types. Any destination that is not assigned is sent as null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the destination Area of the Material Transfer being received
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Area ToArea
        {
            // Sent as null when not assigned.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the destination Step of the Material Transfer being received
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step ToStep
        {
            // Sent as null when not assigned.
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (ReceiveMaterialTransferOutput)</returns>
        public ReceiveMaterialTransferOutput ReceiveMaterialTransferSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.ReceiveMaterialTransfer(this);

        }

    }
}
