/*
 * Is the single-material track-in data: one Material with its data collection and limit set,
 * resources and possible transitions, BOM and assembly type, recipe and parameters, checklist,
 * documents, durables and sampling pattern. All are independent auto-properties on BaseOutput, and
 * the class does no filling or checking of its own.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetDataForTrackInWizardOutput : BaseOutput
    {
        public Material Material { get; set; }

        public DataCollection DataCollection { get; set; }

        public string DataCollectionType { get; set; }

        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        public ResourceCollection Resources { get; set; }

        public BOMAssemblyType BOMAssemblyType { get; set; }

        public ResourcePossibleTransitions ResourcePossibleTransitions { get; set; }

        public Operation Operation { get; set; }

        public BOM Bom { get; set; }

        public Recipe Recipe { get; set; }

        public RecipeParameterCollection RecipeParameters { get; set; }

        public Checklist Checklist { get; set; }

        public NgpDataSet Documents { get; set; }

        /// <summary>
        /// Durables are exposed three ways, as this NgpDataSet, as the Durables MaterialCollection
        /// and as the ResourceDurables list, and nothing here ties them together.
        /// </summary>
        public NgpDataSet DurablesContext { get; set; }

        public MaterialCollection Durables { get; set; }

        public List<ResourceDurablesForTrackIn> ResourceDurables { get; set; }

        public SamplingPattern SamplingPattern { get; set; }
    }
}
