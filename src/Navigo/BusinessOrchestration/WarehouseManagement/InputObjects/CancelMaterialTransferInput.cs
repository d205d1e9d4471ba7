using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Service Input for the CancelMaterialTransfer Orchestration
    /// </summary>
    public class CancelMaterialTransferInput: BaseInput
    {
        /// <summary>
        /// Material Transfer being cancelled
        /// </summary>
        public Navigo.BusinessObjects.MaterialTransfer MaterialTransfer { get; set; }
    }
}
