namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the input parameters needed for the SpecialDeliverMaterialTransfer BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class SpecialDeliverMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// This parameter should contain the Material Transfer to be delivered.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }

        /// <summary>
        /// This parameter should contain the Material Transfer Material(s) to be delivered.
        /// </summary>
        public MaterialTransferMaterialCollection MaterialTransferMaterials { get; set; }

        /// <summary>
        /// The quantity of the Material Transfer to be delivered.
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Invokes the SpecialDeliverMaterialTransfer OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public SpecialDeliverMaterialTransferOutput SpecialDeliverMaterialTransferSync ()
        {
            // The transfer, its materials and the decimal Quantity are sent together in this one
            // object. Nothing here checks them before the call, so a null MaterialTransfer or a
            // zero quantity reaches the service as it is. A fresh WCF client is built each time
            // and is not disposed here.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.SpecialDeliverMaterialTransfer(this);
        }
    }
}
