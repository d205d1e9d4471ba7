/*
 * Bundles one Material with the data-collection, operation, checklist, next-step and document data
 * tied to it, on top of BaseOutput. Every property is an independent auto-property that may come
 * back null.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetDataForMoveNextWizardOutput : BaseOutput
    {
        public Material Material { get; set; }

        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// A free-form string kept beside the DataCollection object; nothing here checks that the
        /// two agree.
        /// </summary>
        public string DataCollectionType { get; set; }

        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        public Operation Operation { get; set; }

        public Checklist Checklist { get; set; }
        
        public NextStepsResultCollection NextStepsResults { get; set; }

        public NgpDataSet Documents { get; set; }
    }
}
