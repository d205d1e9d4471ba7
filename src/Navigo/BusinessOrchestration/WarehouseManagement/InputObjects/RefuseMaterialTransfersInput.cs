namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the Input Parameters needed for the RefuseMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class RefuseMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// This parameter should contain the Material Transfers to be refused
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }

        /// <summary>
        /// Invokes the RefuseMaterialTransfers OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public RefuseMaterialTransfersOutput RefuseMaterialTransfersSync()
        {
            // A new WCF client is made for each call, and this input, holding the transfers to
            // refuse, is the whole request. The call is synchronous, nothing here checks the
            // collection for null or empty, and service faults reach the caller.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.RefuseMaterialTransfers(this);
        }
    }
}
