using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of LoadMaintenancePlanAttributesOutput.</para>
	/// </summary>
	public class LoadMaintenancePlanAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
	{
		/// <summary>
		/// <para>Maintenance Plan.</para>
		///</summary>
		public MaintenancePlan MaintenancePlan { get; set; }
	}
}
