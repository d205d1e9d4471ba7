using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the TerminateDataCollectionInstance business orchestration
    /// </summary>
    public class TerminateDataCollectionInstanceInput : BaseInput
    {
        /// <summary>
		/// Gets or sets the data collection instance.
		/// </summary>
		/// <value>The data collection instance.</value>
		public DataCollectionInstance DataCollectionInstance { get; set; }

        /// <summary>
        /// Submit for the proxy
        /// </summary>
        /// <returns><see cref="TerminateDataCollectionInstanceOutput" /></returns>
        public TerminateDataCollectionInstanceOutput TerminateDataCollectionInstanceSync()
        {
            // A fresh client is created on each call and the whole object is sent as the request.
            // Set DataCollectionInstance before calling, because an unset instance is sent as
            // null.
            DataCollectionManagementClient client = new DataCollectionManagementClient();
            // This blocks until the remote side answers. Any exception from the remote call
            // propagates unchanged, because nothing here handles it.
            return client.TerminateDataCollectionInstance(this);
        }
    }
}
