using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to FullUpdateDataCollection.
    /// </summary>
    public class FullUpdateDataCollectionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection.
        /// </summary>
        /// <value>The data collection.</value>
        public DataCollection DataCollection { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>The attachments.</value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
