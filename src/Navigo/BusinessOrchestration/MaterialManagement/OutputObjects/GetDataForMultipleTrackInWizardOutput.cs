/*
 * Is the multi-material track-in data: a MaterialCollection plus one shared set of
 * data-collection, resource, BOM, recipe, checklist, document, durable and sampling information on
 * top of BaseOutput. Compared with the single-material track-in shape, it adds BOMSetupInformation
 * and a BOMCollection for durables. Each property is an independent auto-property, so any of them
 * may be unset when read.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    public class GetDataForMultipleTrackInWizardOutput : BaseOutput
    {
        public MaterialCollection Materials { get; set; }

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
        /// Durable data arrives in three separate forms: this NgpDataSet, the Durables
        /// MaterialCollection and the ResourceDurables list. Nothing here keeps the three
        /// consistent with one another.
        /// </summary>
        public NgpDataSet DurablesContext { get; set; }

        public MaterialCollection Durables { get; set; }

        public List<ResourceDurablesForTrackIn> ResourceDurables { get; set; }

        public SamplingPattern SamplingPattern { get; set; }

        public BOMSetupInformation BOMSetupInformation { get; set; }

        public BOMCollection DurablesBOM { get; set; }
    }
}
