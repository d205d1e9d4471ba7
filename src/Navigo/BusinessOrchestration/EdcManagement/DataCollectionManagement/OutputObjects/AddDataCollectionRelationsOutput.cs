using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to AddDataCollectionRelations.
    /// </summary>
    public class AddDataCollectionRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection.
        /// </summary>
        /// <value>The data collection.</value>
        public DataCollection DataCollection { get; set; }
    }
}
