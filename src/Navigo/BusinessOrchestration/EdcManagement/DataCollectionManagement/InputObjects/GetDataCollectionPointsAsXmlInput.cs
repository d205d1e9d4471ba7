using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDataCollectionPointsAsXml business orchestration
    /// </summary>
    public class GetDataCollectionPointsAsXmlInput : BaseInput
    {
        /// <summary>
		/// Gets or sets the data collection instance.
		/// </summary>
		/// <value>The data collection instance.</value>
		public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="GetDataCollectionPointsAsXmlOutput" /></returns>
        public GetDataCollectionPointsAsXmlOutput GetDataCollectionPointsAsXmlSync()
        {
            // A new client is built per call, and the whole object goes as the request. An unset
            // DataCollectionInstance is sent as null.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // The call returns only when the remote XML result arrives. Exceptions are left to the
            // caller.
            return client.GetDataCollectionPointsAsXml(this);
        }
    }
}
