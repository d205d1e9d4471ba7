using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// Service Input for the ApproveMaterialTransfer Orchestration
    /// </summary>
    public class ApproveMaterialTransferInput : BaseInput
    {
        /// <summary>
        /// Material Transfer being approved
        /// </summary>
        public Navigo.BusinessObjects.MaterialTransfer MaterialTransfer { get; set; }
    }
}
