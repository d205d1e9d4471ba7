using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetPersonnelInfoForMaintenanceActivityOrderPerformOutput.</para>
	/// </summary>
	public class GetPersonnelInfoForMaintenanceActivityOrderPerformOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Activity Order Employee Collection.</para>
        /// </summary>
        public MaintenanceActivityOrderEmployeeCollection MaintenanceActivityOrderEmployees { get; set; }
    }
}
