using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to ResetDataCollectionInstance.
    /// </summary>
    public class ResetDataCollectionInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection instance.
        /// </summary>
        /// <value>The data collection instance.</value>
        public DataCollectionInstance DataCollectionInstance { get; set; }
    }
}
