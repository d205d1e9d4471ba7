using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the PreviewDataCollectionInstance business orchestration
    /// </summary>
    public class PreviewDataCollectionInstanceInput : BaseInput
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
		/// Gets or sets the is to load the other level data.
		/// </summary>
		/// <value><c>true</c> is to load the other level data; otherwise, <c>false</c>.</value>
		public bool? IsToLoadPoints { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="PreviewDataCollectionInstanceOutput" /></returns>
		public PreviewDataCollectionInstanceOutput PreviewDataCollectionInstanceSync()
		{
			// A new client is built per call, and every property is sent with the request.
			// IsToLoadPoints is nullable, so leaving it unset sends null, which is not the same as
			// false.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// The calling thread waits for the preview result. Errors from the remote call
			// propagate, because nothing catches them here.
			return client.PreviewDataCollectionInstance(this);
		}
	}
}
