using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// The object that contains the informations about a Material Transfer for the DeliverMaterialTransfers Orchestration
    /// </summary>
    public class DeliverMaterialTransfersObject
    {
        /// <summary>
        /// Material Transfer being delivered
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
        /// <summary>
        /// Collection of Material Transfer Materials being delivered
        /// </summary>
        public MaterialTransferMaterialCollection MaterialTransferMaterials { get; set; }
        /// <summary>
        /// Quantity of Material Transfer being delivered
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// SignatureToken being used to validate Materials being delivered
        /// </summary>
        public string SignatureToken { get; set; }
    }
}
