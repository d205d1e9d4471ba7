using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output of GetExperimentDefinitionsForMaterial; eligible experiment definitions come back as
    /// a data set rather than a typed collection.
    /// </summary>
    public class GetExperimentDefinitionsForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the eligible experiment definitions of a material
        /// </summary>
        public NgpDataSet EligibleExperimentDefinitions { get; set; }
    }
}
