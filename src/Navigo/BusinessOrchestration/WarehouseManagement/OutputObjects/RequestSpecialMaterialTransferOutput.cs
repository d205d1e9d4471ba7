namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.OutputObjects
{
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Defines the output parameters needed for the RequestSpecialMaterialTransfer BusinessOrchestration Service.
    /// </summary>
    /// <seealso cref="Torvonix.Foundation.BusinessOrchestration.BaseOutput" />
    public class RequestSpecialMaterialTransferOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Material Transfer.
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
    }
}
