using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the ResetDataCollectionInstance business orchestration
    /// </summary>
    public class ResetDataCollectionInstanceInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the DataCollectionInstance.
		/// </summary>
		/// <value>The DataCollectionInstance.</value>
		public DataCollectionInstance DataCollectionInstance { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="ResetDataCollectionInstanceOutput" /></returns>
		public ResetDataCollectionInstanceOutput ResetDataCollectionInstanceSync()
		{
			// Each call builds its own client, and the whole object is sent. An unset
			// DataCollectionInstance travels as null.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// This is a synchronous call. Remote failures reach the caller unchanged.
			return client.ResetDataCollectionInstance(this);
		}
	}
}
