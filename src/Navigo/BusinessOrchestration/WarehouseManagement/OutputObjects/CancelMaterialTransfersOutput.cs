namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the CancelMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class CancelMaterialTransfersOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfers.
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }
    }
}
