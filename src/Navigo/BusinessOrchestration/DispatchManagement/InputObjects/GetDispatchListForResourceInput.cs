using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDispatchListForResource business orchestration
    /// </summary>
    public class GetDispatchListForResourceInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the resource.
		/// </summary>
		/// <value>The resource.</value>
		public Resource Resource { get; set; }

		/// <summary>
		/// Gets or sets the levels to load.
		/// </summary>
		/// <value>The levels to load.</value>
		public int LevelsToLoad { get; set; }

		/// <summary>
		/// Gets or sets the load material relations.
		/// </summary>
		/// <value>The load material relations.</value>
		public bool LoadMaterialRelations { get; set; }

		/// <summary>
		/// Gets or sets the filters.
		/// </summary>
		/// <value>The filters.</value>
		public FilterCollection Filters { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetDispatchListForResourceOutput" /></returns>
		public GetDispatchListForResourceOutput GetDispatchListForResourceSync()
		{
			// A new client is built per call. LevelsToLoad is sent as 0 and LoadMaterialRelations
			// as false when never set, because both are non-nullable. Filters is sent as null when
			// unset.
			DispatchManagementClient client = new DispatchManagementClient();
			// This blocks until the dispatch list returns. Exceptions reach the caller.
			return client.GetDispatchListForResource(this);
		}
	}
}
