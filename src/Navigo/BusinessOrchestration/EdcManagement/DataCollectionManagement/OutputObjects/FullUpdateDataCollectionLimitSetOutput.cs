using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to FullUpdateDataCollectionLimitSet.
    /// </summary>
    public class FullUpdateDataCollectionLimitSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection limit set.
        /// </summary>
        /// <value>The data collection limit set.</value>
        public DataCollectionLimitSet DataCollectionLimitSet { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>The attachments.</value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
