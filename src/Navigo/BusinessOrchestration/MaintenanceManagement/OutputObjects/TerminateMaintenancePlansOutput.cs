using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of TerminateMaintenancePlansOutput.</para>
	/// </summary>
	public class TerminateMaintenancePlansOutput : Foundation.BusinessOrchestration.BaseOutput
	{
		/// <summary>
		/// <para>Collection of UnterminateMaintenancePlanOutput.</para>
		/// </summary>
		public Collection<UnterminateMaintenancePlanOutput> UnterminateMaintenancePlansOutput { get; set; }
	}
}
