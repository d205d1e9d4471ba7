namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the Input Parameters needed for the SpecialApproveMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class SpecialApproveMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// This parameter should contain the Material Transfers to be approved
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }

        /// <summary>
        /// Invokes the SpecialApproveMaterialTransfers OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public SpecialApproveMaterialTransfersOutput SpecialApproveMaterialTransfersSync ()
        {
            // A new WCF client is created on every call, and this input, with its whole
            // MaterialTransfers collection, is passed as the request. The method blocks until the
            // service replies, and any WCF fault reaches the caller unhandled.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.SpecialApproveMaterialTransfers(this);
        }
    }
}
