using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RequestMaintenanceActivityOrderOutput.</para>
	/// </summary>
	public class RequestMaintenanceActivityOrderOutput : Foundation.BusinessOrchestration.BaseOutput
	{
		/// <summary>
		/// <para>Maintenance Activity Order.</para>
		///</summary>
		public MaintenanceActivityOrder MaintenanceActivityOrder { get; set; }
    }
}
