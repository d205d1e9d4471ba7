using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects
{
    /// <summary>
    /// Represents the output object of the <see cref="ResourceManagement.GetDataForPerformSetupWizard"/> business orchestration.
    /// </summary>
    public class GetDataForPerformSetupWizardOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the resource business object
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the material business object
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets a business object instance of the DataCollection.
        /// </summary>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets data collection type name.
        /// </summary>
        public string DataCollectionType { get; set; }

        /// <summary>
        /// Gets or sets a business object instance of the DataCollectionLimitSet.
        /// </summary>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets recipe business object.
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// Gets or sets the collection of recipe parameter business objects.
        /// </summary>
        public RecipeParameterCollection RecipeParameters { get; set; }

        /// <summary>
        /// Gets or sets checklist business object.
        /// </summary>
        public Checklist Checklist { get; set; }

        /// <summary>
        /// Gets or sets the collection of document business objects linked to the resource or to the selected operation
        /// </summary>
        public NgpDataSet Documents { get; set; }

        /// <summary>
        /// Gets or sets durables contexts.
        /// </summary>
        public NgpDataSet DurablesContext { get; set; }

        /// <summary>
        /// Gets or sets the collection of durables business object assigned to a resource.
        /// </summary>
        public MaterialCollection Durables { get; set; }

        /// <summary>
        /// Gets or sets a collection of information about a resource durables including context.
        /// </summary>
        public List<ResourceDurablesForTrackIn> ResourceDurables { get; set; }

        /// <summary>
        /// Gets or sets the Sampling Pattern.
        /// </summary>
        public SamplingPattern SamplingPattern { get; set; }

        /// <summary>
        /// Gets or sets the BOM setup information.
        /// </summary>
        public BOMSetupInformation BOMSetupInformation { get; set; }

        /// <summary>
        /// Gets or sets the collection of BOM business objects for resource durables
        /// </summary>
        public BOMCollection DurablesBOM { get; set; }

        #endregion
    }
}
