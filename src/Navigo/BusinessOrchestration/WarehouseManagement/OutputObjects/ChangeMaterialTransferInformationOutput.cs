namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the ChangeMaterialTransferInformation BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class ChangeMaterialTransferInformationOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfer.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
    }
}
