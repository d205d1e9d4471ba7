using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the PostDataCollectionPoints business orchestration
    /// </summary>
    public class PostDataCollectionPointsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the data collection instance.
        /// </summary>
        /// <value>The data collection instance.</value>
        public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Gets or sets the data collection points.
        /// </summary>
        /// <value>The data collection points.</value>
        public DataCollectionPointCollection DataCollectionPoints { get; set; }

        /// <summary>
		/// Gets or sets the data collection points xml.
		/// </summary>
		/// <value>The data collection points xml.</value>
		public string DataCollectionPointsXml { get; set; }

        /// <summary>
		/// Gets or sets the skip validation in data collection.
		/// </summary>
		/// <value><c>true</c> to skip validation in data collection points; otherwise, <c>false</c>.</value>
		public bool? SkipDCValidation { get; set; }

        /// <summary>
		/// Gets or sets the data collection points to delete.
		/// </summary>
		/// <value>The data collection points to delete.</value>
		public DataCollectionPointCollection DataCollectionPointsToDelete { get; set; }

        /// <summary>
		/// Gets or sets the data collection points to delete xml.
		/// </summary>
		/// <value>The data collection points to delete xml.</value>
		public string DataCollectionPointsToDeleteXml { get; set; }

        /// <summary>
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="PostDataCollectionPointsOutput" /></returns>
        public PostDataCollectionPointsOutput PostDataCollectionPointsSync()
        {
            // A new client is built on every call, so no client state carries over between
            // requests. The whole object goes as the request, so every property must be set before
            // calling. Properties left unset are sent as well: the collections and XML strings as
            // null, and SkipDCValidation as null, which is a separate value from false.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The call blocks until the remote reply arrives. Nothing here catches exceptions, so
            // a failed call reaches the caller.
            return client.PostDataCollectionPoints(this);
        }
    }
}
