/*
 * Carries a collection of material transfers to approve and hands itself to the warehouse
 * management client through ApproveMaterialTransfersSync, which returns that client's output. Fill
 * MaterialTransfers before calling the method.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    public class ApproveMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Collection of Material Transfer being approved
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferCollection MaterialTransfers
        {
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (ApproveMaterialTransfersOutput)</returns>
        public ApproveMaterialTransfersOutput ApproveMaterialTransfersSync()
        {
            // A new client object is created on every call, and none is kept on the instance.
            WarehouseManagementClient client = new WarehouseManagementClient();
            // The whole input is passed, and the client's result is returned directly with no
            // handling here.
            return client.ApproveMaterialTransfers(this);

        }

    }
}
