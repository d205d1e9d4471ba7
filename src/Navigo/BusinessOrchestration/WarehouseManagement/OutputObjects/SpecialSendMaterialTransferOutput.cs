namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the SpecialSendMaterialTransfer BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class SpecialSendMaterialTransferOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfer.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
    }
}
