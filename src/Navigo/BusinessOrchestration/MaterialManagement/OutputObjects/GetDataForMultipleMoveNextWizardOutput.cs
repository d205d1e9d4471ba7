/*
 * Is the multi-material form of the move-next data: a MaterialCollection replaces the single
 * Material, while the other fields keep the same shape. The output holds only one data collection,
 * operation, checklist and document set for the whole collection, not one per material.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetDataForMultipleMoveNextWizardOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// A plain string kept separately from DataCollection, with no check that it matches the
        /// object.
        /// </summary>
        public string DataCollectionType { get; set; }

        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        public Operation Operation { get; set; }

        public Checklist Checklist { get; set; }

        public NextStepsResultCollection NextStepsResults { get; set; }

        public NgpDataSet Documents { get; set; }
    }
}
