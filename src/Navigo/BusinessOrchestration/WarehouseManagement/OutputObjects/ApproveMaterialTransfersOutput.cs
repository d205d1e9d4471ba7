namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the ApproveMaterialTransfers BusinessOrchestration Service
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class ApproveMaterialTransfersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Material Transfers Collection.
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }
    }
}
