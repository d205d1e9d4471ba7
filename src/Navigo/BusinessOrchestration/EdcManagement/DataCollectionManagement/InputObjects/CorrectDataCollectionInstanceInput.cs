using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the CorrectDataCollectionInstance business orchestration
    /// </summary>
    public class CorrectDataCollectionInstanceInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the data collection instance.
		/// </summary>
		/// <value>The data collection instance.</value>
		public DataCollectionInstance DataCollectionInstance { get; set; }

		/// <summary>
		/// Gets or sets the data collection points xml.
		/// </summary>
		/// <value>The data collection points xml.</value>
		public string DataCollectionPointsXml { get; set; }

		/// <summary>
		/// Gets or sets the data collection points to delete.
		/// </summary>
		/// <value>The data collection points to delete.</value>
		public string DataCollectionPointsToDeleteXml { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="CorrectDataCollectionInstanceOutput" /></returns>
		public CorrectDataCollectionInstanceOutput CorrectDataCollectionInstanceSync()
		{
			// A new client is built per call. The instance and both XML strings are sent together,
			// and any string left unset travels as null rather than as an empty string.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// This blocks until the correction result returns. Failures go to the caller.
			return client.CorrectDataCollectionInstance(this);
		}
	}
}
