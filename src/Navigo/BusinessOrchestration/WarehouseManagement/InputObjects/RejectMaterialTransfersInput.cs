using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for rejecting several Material Transfers in one server call. The Sync method sends
    /// this whole object as the request.
    /// </summary>
    public class RejectMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a collection of Material Transfers being rejected
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferCollection MaterialTransfers
        {
            // An unset collection stays null and is sent that way. It is not replaced by an empty
            // collection here.
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (RejectMaterialTransfersOutput)</returns>
        public RejectMaterialTransfersOutput RejectMaterialTransfersSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.RejectMaterialTransfers(this);

        }

    }
}
