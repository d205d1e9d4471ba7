namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using System.Collections.ObjectModel;
    
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the Input Parameters needed for the SpecialSendMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class SpecialSendMaterialTransfersInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfers Collection.
        /// </summary>        
        public Collection<SendMaterialTransfersObject> SendMaterialTransfersObjects { get; set; }

        /// <summary>
        /// Invokes the SpecialSendMaterialTransfers OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public SpecialSendMaterialTransfersOutput SpecialSendMaterialTransfersSync ()
        {
            // Each call builds a new WCF client and sends this whole input object as the request,
            // so every SendMaterialTransfersObject in the collection travels in one synchronous
            // round trip. The client is never closed or disposed here, and the call blocks until
            // the service answers or faults.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.SpecialSendMaterialTransfers(this);
        }
    }
}
