using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDispatchListForMaterial business orchestration
    /// </summary>
    public class GetDispatchListForMaterialInput : BaseInput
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
		/// Gets or sets the levels to load.
		/// </summary>
		/// <value>The levels to load.</value>
		public int LevelsToLoad { get; set; }

		/// <summary>
		/// Gets or sets the type of the dispatch schedule.
		/// </summary>
		/// <value>The type of the dispatch schedule.</value>
		public DispatchScheduleType? DispatchScheduleType { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetDispatchListForMaterialOutput" /></returns>
		public GetDispatchListForMaterialOutput GetDispatchListForMaterialSync()
		{
			// A new client is built per call. DispatchType and LevelsToLoad are non-nullable, so
			// they are sent with their default values when never set. DispatchScheduleType is sent
			// as null when unset.
			DispatchManagementClient client = new DispatchManagementClient();
			// This blocks until the resources return. Errors are not handled here.
			return client.GetDispatchListForMaterial(this);
		}
	}
}
