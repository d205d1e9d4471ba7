using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetUndispatchableMaterialAsDataSet business orchestration
    /// </summary>
    public class GetUndispatchableMaterialAsDataSetInput : BaseInput
	{
		/// <summary>
		/// Gets or sets the step.
		/// </summary>
		/// <value>The step.</value>
		public Step Step { get; set; }

		/// <summary>
		/// Gets or sets the area.
		/// </summary>
		/// <value>The area.</value>
		public Area Area { get; set; }

		/// <summary>
		/// Gets or sets the facility.
		/// </summary>
		/// <value>The facility.</value>
		public Facility Facility { get; set; }

		/// <summary>
		/// Gets or sets the filters.
		/// </summary>
		/// <value>The filters.</value>
		public FilterCollection Filters { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetUndispatchableMaterialAsDataSetOutput" /></returns>
		public GetUndispatchableMaterialAsDataSetOutput GetUndispatchableMaterialAsDataSetSync()
		{
			// Each call builds its own client. Step, Area, Facility and Filters are all sent
			// together, and any of them left unset travels as null.
			DispatchManagementClient client = new DispatchManagementClient();
			// This blocks until the data set returns. Exceptions are not caught here.
			return client.GetUndispatchableMaterialAsDataSet(this);
		}
	}
}
