namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the ReceiveMaterialTransfers BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class ReceiveMaterialTransfersOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfer(s) Collection.
        /// </summary>
        public MaterialTransferCollection MaterialTransfers { get; set; }
    }
}
