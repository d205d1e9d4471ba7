namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the SpecialApproveMaterialTransfers BusinessOrchestration Service
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class SpecialApproveMaterialTransfersOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Material Transfers Collection.
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }
    }
}
