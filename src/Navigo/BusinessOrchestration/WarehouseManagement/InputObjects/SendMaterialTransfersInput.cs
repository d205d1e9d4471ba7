using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for sending many transfers in one call. Each entry carries its own transfer,
    /// materials, quantity and signature token.
    /// </summary>
    public class SendMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the list of Material Transfers being delivered
        /// </summary>
        public Collection<SendMaterialTransfersObject> SendMaterialTransfersObjects
        {
            // An unset collection stays null and is sent that way. It is not replaced by an empty
            // collection here.
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (SendMaterialTransfersOutput)</returns>
        public SendMaterialTransfersOutput SendMaterialTransfersSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.SendMaterialTransfers(this);

        }

    }
}
