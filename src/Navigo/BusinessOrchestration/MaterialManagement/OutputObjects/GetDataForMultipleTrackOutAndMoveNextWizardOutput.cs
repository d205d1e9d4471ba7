using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output of GetDataForMultipleTrackOutAndMoveNextWizard method.
    /// </summary>
    public class GetDataForMultipleTrackOutAndMoveNextWizardOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }
        /// <summary>
        /// Gets or sets the Data Collection Instance
        /// </summary>
        public DataCollectionInstance DataCollectionInstance { get; set; }
        /// <summary>
        /// Gets or sets the Data Collection
        /// </summary>
        public DataCollection DataCollection { get; set; }
        /// <summary>
        /// Gets or sets the Data Collection Type
        /// </summary>
        public string DataCollectionType { get; set; }
        /// <summary>
        /// Gets or sets the Data Collection Limit set
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }
        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }
        /// <summary>
        /// Gets or sets the Resource's Possible Transitions
        /// </summary>
        public ResourcePossibleTransitions ResourcePossibleTransitions { get; set; }
        /// <summary>
        /// Gets or sets the Product Binning Collection
        /// </summary>
        public ProductBinningCollection BinningTree { get; set; }
        /// <summary>
        /// Gets or sets the Operation
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Operation Operation { get; set; }
        /// <summary>
        /// Gets or sets the XML representation of the points collection for a Data Collection
        /// </summary>
        public string DataCollectionPointsAsXml { get; set; }
        /// <summary>
        /// Gets or sets the next steps resulted based on inputed categories
        /// </summary>
        public NextStepsResultCollection NextStepsResults { get; set; }
        /// <summary>
        /// Gets or sets the Checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist { get; set; }
        /// <summary>
        /// Gets or sets the Documents
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet Documents { get; set; }
        /// <summary>
        /// Gets or sets the NotesToDisplay
        /// </summary>
        public Dictionary<long, FutureAction> NotesToDisplay { get; set; }
    }
}
