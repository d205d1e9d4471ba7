using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output of GetMaterialsForExperimentDefinition; the eligible materials come back as a data
    /// set, not typed objects.
    /// </summary>
    public class GetMaterialsForExperimentDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the eligible materials
        /// </summary>
        public NgpDataSet EligibleMaterials { get; set; }
    }
}
