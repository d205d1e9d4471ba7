using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for receiving many transfers in one call. Each entry carries its own destination, flow
    /// path and signature token.
    /// </summary>
    public class ReceiveMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a collection of the Material Transfers being received
        /// </summary>
        public Collection<ReceiveMaterialTransfersObject> ReceiveMaterialTransfers
        {
            // An unset collection stays null and is sent that way. It is not replaced by an empty
            // collection here.
            get;
            set;
        }


        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (ReceiveMaterialTransfersOutput)</returns>
        public ReceiveMaterialTransfersOutput ReceiveMaterialTransfersSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.ReceiveMaterialTransfers(this);

        }

    }
}
