using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for preparing (picking) one Material Transfer at a given Location.
    /// </summary>
    public class PrepareMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfer being picked
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Location where the Material Transfer is being picked
        /// </summary>
        public string Location
        {
            // A plain string with no default, so it is null unless the caller sets it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Material Transfer Materials being picked
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferMaterialCollection MaterialTransferMaterials
        {
            // These are the materials picked for the transfer above.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Transfer Quantity being picked
        /// </summary>
        public decimal Quantity
        {
            // A decimal value type. If it is not set it is sent as 0, not as "missing".
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (PrepareMaterialTransferOutput)</returns>
        public PrepareMaterialTransferOutput PrepareMaterialTransferSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.PrepareMaterialTransfer(this);

        }

    }
}
