using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects
{
    /// <summary>
    /// The object that contains the informations about a Material Transfer for the ReceiveMaterialTransfers Orchestration
    /// </summary>
    public class ReceiveMaterialTransfersObject
    {
        /// <summary>
        /// Material Transfer being Received
        /// </summary>
        public MaterialTransfer MaterialTransfer { get; set; }
        /// <summary>
        /// Collection of Material Transfer Materials being received
        /// </summary>
        public MaterialTransferMaterialCollection MaterialTransferMaterials { get; set; }
        /// <summary>
        /// Flow Path to follow when receiving this Material 
        /// </summary>
        public string FlowPath { get; set; }
        /// <summary>
        /// Target Facility if the Transfer Mode is "By Facility"
        /// </summary>
        public Facility ToFacility { get; set; }
        /// <summary>
        /// Target Area if the Transfer Mode is "By Area" or "By Step"
        /// </summary>
        public Area ToArea { get; set; }
        /// <summary>
        /// Target Step if the Transfer Mode is "By Step"
        /// </summary>
        public Step ToStep { get; set; }
        /// <summary>
        /// SignatureToken being used to validate Materials being received
        /// </summary>
        public string SignatureToken { get; set; }
    }
}
