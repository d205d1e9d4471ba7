namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the ReceiveMaterialTransfer BusinessOrchestration Service
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class ReceiveMaterialTransferOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Material Transfer Object.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
    }
}
