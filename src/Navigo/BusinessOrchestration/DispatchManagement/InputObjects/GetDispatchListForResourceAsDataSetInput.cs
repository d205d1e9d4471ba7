using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetDispatchListForResourceAsDataSet business orchestration
    /// </summary>
    public class GetDispatchListForResourceAsDataSetInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the resource.
		/// </summary>
		/// <value>The resource.</value>
		public Resource Resource { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetDispatchListForResourceAsDataSetOutput" /></returns>
		public GetDispatchListForResourceAsDataSetOutput GetDispatchListForResourceAsDataSetSync()
		{
			// Each call builds its own client. Resource is the only property, so it must be set
			// before calling, or null is sent.
			DispatchManagementClient client = new DispatchManagementClient();
			// This is a synchronous call. Failures propagate unchanged.
			return client.GetDispatchListForResourceAsDataSet(this);
		}
	}
}
