using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for a special transfer request. It has the same fields as RequestMaterialTransferInput
    /// but calls RequestSpecialMaterialTransfer.
    /// </summary>
    public class RequestSpecialMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the BaseMaterialTransfer being Created
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer BaseMaterialTransfer
        {
            // A separate object from MaterialTransfer. Both are sent, and neither is derived from
            // the other here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Material Transfer being Created
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransfer MaterialTransfer
        {
            // This is the transfer being requested, held apart from BaseMaterialTransfer.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Request Mode being Created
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
        /// <returns>The output (RequestSpecialMaterialTransferOutput)</returns>
        public RequestSpecialMaterialTransferOutput RequestSpecialMaterialTransferSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.RequestSpecialMaterialTransfer(this);

        }

    }
}
