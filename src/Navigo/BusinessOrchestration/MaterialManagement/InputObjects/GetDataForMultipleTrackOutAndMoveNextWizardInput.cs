using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the GetDataForMultipleTrackOutAndMoveNextWizardInput
    /// </summary>
    public class GetDataForMultipleTrackOutAndMoveNextWizardInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }

        /// <summary>
        /// Gets or sets the MaterialLevelsToLoad
        /// </summary>
        public int MaterialLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the DataCollectionInstanceLevelsToLoad
        /// </summary>
        public int DataCollectionInstanceLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the DataCollectionLevelsToLoad
        /// </summary>
        public int DataCollectionLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the ResourceLevelsToLoad
        /// </summary>
        public int ResourceLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the BinningTreeLevelsToLoad
        /// </summary>
        public int BinningTreeLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the TopMostMaterialLevelsToLoad
        /// </summary>
        public int TopMostMaterialLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the ChecklistLevelsToLoad
        /// </summary>
        public int ChecklistLevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the Operation
        /// </summary>
        public GetDataForTrackOutAndMoveNextOperation Operation { get; set; }

        /// <summary>
        /// Perform synchronous service call for GetDataForMultipleTrackOutAndMoveNextWizard
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public GetDataForMultipleTrackOutAndMoveNextWizardOutput GetDataForMultipleTrackOutAndMoveNextWizardSync()
        {
            // A new client is created for every call and is not closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // All eight level counts default to 0 when they are not set, and each goes as that
            // value in one blocking request together with Materials and Operation.
            return client.GetDataForMultipleTrackOutAndMoveNextWizard(this);
        }
    }
}
