using System.Collections.ObjectModel;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetMaosForMaintenancePlanInstancesOutput.</para>
	/// </summary>
	public class GetMaosForMaintenancePlanInstancesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Activity Order Collection</para>
        /// </summary>
        public MaintenanceActivityOrderCollection MaintenanceActivityOrderCollection { get; set; }

        /// <summary>
        /// <para>MAO names that was not loaded, because the Enty ID given does not have access to the maintenance plan instance or or the MAO does not exist.</para>
        /// </summary>
        public Collection<string> NoAccessMaintenanceActivityOrderNames { get; set; }
    }
}
