using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDispatchListForMaterialAsDataSet business orchestration
    /// </summary>
    public class GetDispatchListForMaterialAsDataSetInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the material.
		/// </summary>
		/// <value>The material.</value>
		public Material Material { get; set; }

		/// <summary>
		/// Gets or sets the type of the dispatch.
		/// </summary>
		/// <value>The type of the dispatch.</value>
		public ProcessingType DispatchType { get; set; }

		/// <summary>
		/// Gets or sets the type of the dispatch schedule.
		/// </summary>
		/// <value>The type of the dispatch schedule.</value>
		public DispatchScheduleType? DispatchScheduleType { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetDispatchListForMaterialAsDataSetOutput" /></returns>
		public GetDispatchListForMaterialAsDataSetOutput GetDispatchListForMaterialAsDataSetSync()
		{
			// A new client is built per call. DispatchType always carries a value, its default
			// when unset. DispatchScheduleType is sent as null when left unset.
			DispatchManagementClient client = new DispatchManagementClient();
			// This is a synchronous round trip, and exceptions reach the caller.
			return client.GetDispatchListForMaterialAsDataSet(this);
		}
	}
}
