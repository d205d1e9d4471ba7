/*
 * Carries a collection of material transfers to cancel and hands itself to the warehouse
 * management client through CancelMaterialTransfersSync. Set MaterialTransfers first, since the
 * method sends the object as it stands.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    public class CancelMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Collection of Material Transfers being cancelled
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferCollection MaterialTransfers
        {
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (CancelMaterialTransfersOutput)</returns>
        public CancelMaterialTransfersOutput CancelMaterialTransfersSync()
        {
            // Each call builds its own client; nothing is cached between calls.
            WarehouseManagementClient client = new WarehouseManagementClient();
            // The client's output is returned as is, and any exception it raises reaches the
            // caller unchanged.
            return client.CancelMaterialTransfers(this);

        }

    }
}
