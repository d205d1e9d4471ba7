namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using System.Collections.ObjectModel;

    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the Input Parameters needed for the SpecialReceiveMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class SpecialReceiveMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfers Collection.
        /// </summary>        
        public Collection<ReceiveMaterialTransfersObject> ReceiveMaterialTransfers { get; set; }

        /// <summary>
        /// Invokes the SpecialReceiveMaterialTransfers OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public SpecialReceiveMaterialTransfersOutput SpecialReceiveMaterialTransfersSync()
        {
            // This builds a new WCF client per call and sends the ReceiveMaterialTransfers
            // collection in one blocking request. A null or empty collection is passed through
            // unchecked. The client is not closed or disposed after the call returns or throws.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.SpecialReceiveMaterialTransfers(this);
        }
    }
}
