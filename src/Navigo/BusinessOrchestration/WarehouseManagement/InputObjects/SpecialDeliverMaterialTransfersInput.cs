namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using System.Collections.ObjectModel;

    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the Input Parameters needed for the SpecialDeliverMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class SpecialDeliverMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfers Collection.
        /// </summary>        
        public Collection<DeliverMaterialTransfersObject> DeliverMaterialTransfersObjects { get; set; }

        /// <summary>
        /// Invokes the SpecialDeliverMaterialTransfers OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public SpecialDeliverMaterialTransfersOutput SpecialDeliverMaterialTransfersSync()
        {
            // This builds a new WCF client per call and sends the whole
            // DeliverMaterialTransfersObjects collection in one synchronous request. Nothing here
            // checks for a null or empty collection before sending. Faults from the service
            // propagate to the caller, and the client is not closed here.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.SpecialDeliverMaterialTransfers(this);
        }
    }
}
