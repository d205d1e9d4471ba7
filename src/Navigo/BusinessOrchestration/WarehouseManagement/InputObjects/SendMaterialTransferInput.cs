using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for sending one Material Transfer. Its fields match SpecialSendMaterialTransferInput,
    /// but it calls SendMaterialTransfer.
    /// </summary>
    public class SendMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material Transfer being delivered
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Material Transfer Materials being delivered
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferMaterialCollection MaterialTransferMaterials
        {
            // These are the materials sent for the transfer above.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Quantity being delivered 
        /// </summary>
        public decimal Quantity
        {
            // A decimal value type. If it is not set it is sent as 0, not as "missing".
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (SendMaterialTransferOutput)</returns>
        public SendMaterialTransferOutput SendMaterialTransferSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.SendMaterialTransfer(this);

        }

    }
}
