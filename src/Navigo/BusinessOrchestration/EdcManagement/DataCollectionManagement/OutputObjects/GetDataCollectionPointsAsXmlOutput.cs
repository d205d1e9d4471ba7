using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects
{
    /// <summary>
    /// Represents the business output information to GetDataCollectionPointsAsXml.
    /// </summary>
    public class GetDataCollectionPointsAsXmlOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data collection points XML.
        /// </summary>
        /// <value>The data collection points XML.</value>
        public string DataCollectionPointsXml { get; set; }
    }
}
