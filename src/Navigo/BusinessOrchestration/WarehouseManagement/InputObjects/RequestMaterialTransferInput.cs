using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for requesting a Material Transfer. It has the same shape as
    /// RequestSpecialMaterialTransferInput but goes to a different server operation.
    /// </summary>
    public class RequestMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Base Material Transfer being requested
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer BaseMaterialTransfer
        {
            // A separate object from MaterialTransfer. Both are sent, and neither is derived from
            // the other here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Material Transfer being requested
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            // This is the transfer being requested, held apart from BaseMaterialTransfer.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Request Mode of the Material Transfer being requested
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferRequestMode RequestMode
        {
            // An enum, so if it is left unset it carries the enum's default value.
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (RequestMaterialTransferOutput)</returns>
        public RequestMaterialTransferOutput RequestMaterialTransferSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.RequestMaterialTransfer(this);

        }

    }
}
