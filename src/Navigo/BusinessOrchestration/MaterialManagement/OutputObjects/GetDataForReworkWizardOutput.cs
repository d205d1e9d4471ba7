using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Data the rework wizard needs, including the rework paths the material can take.
    /// </summary>
    public class GetDataForReworkWizardOutput : BaseOutput
    {
        public Material Material { get; set; }

        public DataCollection DataCollection { get; set; }

        public string DataCollectionType { get; set; }

        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        public Operation Operation { get; set; }

        public Checklist Checklist { get; set; }

        public ReworkPathCollection ReworkPathCollection { get; set; }

        public NgpDataSet Documents { get; set; }
    }
}
