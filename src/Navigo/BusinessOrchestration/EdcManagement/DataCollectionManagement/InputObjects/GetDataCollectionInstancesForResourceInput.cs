using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDataCollectionInstancesForResource business orchestration
    /// </summary>
    public class GetDataCollectionInstancesForResourceInput : BaseInput
    {
        /// <summary>
		/// Gets or sets the resource.
		/// </summary>
		/// <value>The resource.</value>
		public Resource Resource { get; set; }

        /// <summary>
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="GetDataCollectionInstancesForResourceOutput" /></returns>
        public GetDataCollectionInstancesForResourceOutput GetDataCollectionInstancesForResourceSync()
        {
            // Each call builds its own client, so no client is shared between calls. Resource is
            // the only property, so it carries the whole request and must be set before calling.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This is a synchronous round trip. Failures reach the caller because this method does
            // not catch anything.
            return client.GetDataCollectionInstancesForResource(this);
        }
    }
}
