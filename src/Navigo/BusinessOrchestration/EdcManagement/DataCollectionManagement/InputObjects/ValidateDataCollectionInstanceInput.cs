using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the ValidateDataCollectionInstance business orchestration
    /// </summary>
    public class ValidateDataCollectionInstanceInput : BaseInput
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
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="ValidateDataCollectionInstanceOutput" /></returns>
        public ValidateDataCollectionInstanceOutput ValidateDataCollectionInstanceSync()
        {
            // A new client is built per call. The instance, the point collection and the XML
            // string are all sent together, so any of them left unset travels as null.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The calling thread waits for the remote validation result. Errors are not handled
            // here, so they surface to the caller.
            return client.ValidateDataCollectionInstance(this);
        }
    }
}
