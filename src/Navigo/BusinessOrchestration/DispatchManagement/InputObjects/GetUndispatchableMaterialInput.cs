using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetUndispatchableMaterial business orchestration
    /// </summary>
    public class GetUndispatchableMaterialInput : BaseInput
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
		/// Gets or sets the levels to load.
		/// </summary>
		/// <value>The levels to load.</value>
		public int LevelsToLoad { get; set; }

		/// <summary>
		/// Submit for the proxy
		/// </summary>
		/// <returns><see cref="GetUndispatchableMaterialOutput" /></returns>
		public GetUndispatchableMaterialOutput GetUndispatchableMaterialSync()
		{
			// Each call builds its own client. Step, Area and Facility are all sent, and any of
			// them left unset travels as null. LevelsToLoad defaults to 0.
			DispatchManagementClient client = new DispatchManagementClient();
			// The calling thread waits for the result. Failures propagate unchanged.
			return client.GetUndispatchableMaterial(this);
		}
	}
}
