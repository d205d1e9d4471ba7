using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to GetDataCollectionInstancesForMaterial.
    /// </summary>
    public class GetDataCollectionInstancesForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection instances for material.
        /// </summary>
        /// <value>The data collection instances for material.</value>
        public NgpDataSet DataCollectionInstancesForMaterial { get; set; }
    }
}
