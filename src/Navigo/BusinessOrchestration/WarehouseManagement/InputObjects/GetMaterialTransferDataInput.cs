using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Input for fetching the data needed to build a Material Transfer request. Note that the Sync
    /// method returns GetMaterialTransferDataForRequestOutput, whose name differs from this input's
    /// name.
    /// </summary>
    public class GetMaterialTransferDataInput : BaseInput
    {
        /// <summary>
        /// Gets or sets Material Transfer Type of the Material Transfer being requested
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferType TransferType
        {
            // An enum, so it is never null. If it is left unset it carries the enum's default
            // value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Id of the Material being requested
        /// </summary>
        public long MaterialId
        {
            // The id fields are value types. Any that are not assigned are sent as 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Id of the Area used by the Material being requested
        /// </summary>
        public long AreaId
        {
            // This is sent as 0 when it is not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Id of the MAO of the Material Transfer being requested
        /// </summary>
        public long MaoId
        {
            // This is sent as 0 when it is not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Id of the Step being requested
        /// </summary>
        public long StepId
        {
            // This is sent as 0 when it is not set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Transfer Mode of the Material Transfer being requested
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialTransferMode TransferMode
        {
            // An enum, so if it is left unset it carries the enum's default value and not "none".
            get;
            set;
        }

        /// <summary>
        /// Method that synchronously calls the server
        /// </summary>
        /// <returns>The output (GetMaterialTransferDataForRequestOutput)</returns>
        public GetMaterialTransferDataForRequestOutput GetMaterialTransferDataSync()
        {
            // Each call builds a new client, so calls share no client state.
            WarehouseManagementClient client = new WarehouseManagementClient();
            return client.GetMaterialTransferData(this);

        }

    }
}
