using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to GetDataCollectionInstancesForResource.
    /// </summary>
    public class GetDataCollectionInstancesForResourceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection instances for resource.
        /// </summary>
        /// <value>The data collection instances for resource.</value>
        public NgpDataSet DataCollectionInstancesForResource { get; set; }
    }
}
