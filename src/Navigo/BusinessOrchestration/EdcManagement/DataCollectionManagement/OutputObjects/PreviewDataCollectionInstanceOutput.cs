using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to PreviewDataCollectionInstance.
    /// </summary>
    public class PreviewDataCollectionInstanceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether the data collection instance is valid for intermediate post.
        /// </summary>
        /// <value><c>true</c> if the data collection instance is valid for intermediate post; otherwise, <c>false</c>.</value>
        public bool IsValidForIntermediatePost { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data collection instance is valid for final post.
        /// </summary>
        /// <value><c>true</c> if the data collection instance is valid for final post; otherwise, <c>false</c>.</value>
        public bool IsValidForFinalPost { get; set; }

        /// <summary>
        /// Gets or sets the data collection point error info collection.
        /// </summary>
        /// <value>The data collection point error info collection.</value>
        public DataCollectionPointErrorInfoCollection DataCollectionPointErrorInfoCollection { get; set; }

        /// <summary>
        /// Gets or sets the data collection points XML.
        /// </summary>
        /// <value>The data collection points XML.</value>
        public string DataCollectionPointsXml { get; set; }

        /// <summary>
        /// Gets or sets the data collection points.
        /// </summary>
        /// <value>The data collection points.</value>
        public DataCollectionPointCollection DataCollectionPoints { get; set; }
    }
}
