namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;

    /// <summary>
    /// Defines the input parameters needed for the MaterialTransferGetWarehouseMaterialsByProduct BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseInput" />
    public class MaterialTransferGetWarehouseMaterialsByProductInput : BaseInput
    {
        /// <summary>
        /// This parameter should contain the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// This parameter should contain the quantity of the Product
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// This parameter should contain the units of the Product.
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Invokes the MaterialTransferGetWarehouseMaterialsByProduct OnDemand Service synchronously.
        /// </summary>
        /// <returns>Information that is returned by the Service.</returns>
        public MaterialTransferGetWarehouseMaterialsByProductOutput MaterialTransferGetWarehouseMaterialsByProductSync()
        {
            // Product, Quantity and Units are sent together as the lookup criteria, with no check
            // made here on any of them. A null Product, a null Units string or a zero quantity
            // goes to the service unchanged. A fresh WCF client is built per call and is not
            // disposed.
            Proxy.LightweightBusinessObjects.WarehouseManagementClient wcfClient = new Proxy.LightweightBusinessObjects.WarehouseManagementClient();
            return wcfClient.MaterialTransferGetWarehouseMaterialsByProduct(this);
        }
    }
}
