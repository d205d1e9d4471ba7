using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Service Input for the RejectMaterialTransfer Orchestration
    /// </summary>
    public class RejectMaterialTransferInput: BaseInput
    {
        /// <summary>
        /// Material Transfer being rejected
        /// </summary>
        public Navigo.BusinessObjects.MaterialTransfer MaterialTransfer { get; set; }
    }
}
