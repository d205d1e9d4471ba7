using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects
{
    /// <summary>
    /// Input class for the LoadDataCollectionParameterInformation business orchestration
    /// </summary>
    public class LoadDataCollectionParameterInformationInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the data collection.
		/// </summary>
		/// <value>The data collection.</value>
		public DataCollection DataCollection { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [load reading names].
		/// </summary>
		/// <value><c>true</c> if [load reading names]; otherwise, <c>false</c>.</value>
		public bool? LoadReadingNames { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [load sample names].
		/// </summary>
		/// <value><c>true</c> if [load sample names]; otherwise, <c>false</c>.</value>
		public bool? LoadSampleNames { get; set; }

		/// <summary>
		/// Gets or sets the levels to load.
		/// </summary>
		/// <value>The levels to load.</value>
		public int LevelsToLoad { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="LoadDataCollectionParameterInformationOutput" /></returns>
		public LoadDataCollectionParameterInformationOutput LoadDataCollectionParameterInformationSync()
		{
			// A new client is built per call. LevelsToLoad is a plain int, so it is sent as 0 when
			// never set. The two nullable flags are sent as null when unset, which is separate
			// from false.
			DataCollectionManagementClient client = new DataCollectionManagementClient();
			// This blocks until the parameter information returns. Exceptions propagate to the
			// caller.
			return client.LoadDataCollectionParameterInformation(this);
		}
	}
}
