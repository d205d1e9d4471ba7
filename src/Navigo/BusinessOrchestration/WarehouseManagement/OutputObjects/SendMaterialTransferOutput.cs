namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the SendMaterialTransfer BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class SendMaterialTransferOutput : BaseOutput
    {
        /// <summary>
        /// The Resulting Material Transfer.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
    }
}
