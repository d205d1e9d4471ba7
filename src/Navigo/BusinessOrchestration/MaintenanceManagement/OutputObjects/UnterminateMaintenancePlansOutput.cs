using Torvonix.Foundation.BusinessOrchestration;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UnterminateMaintenancePlansOutput.</para>
	/// </summary>
	public class UnterminateMaintenancePlansOutput : BaseOutput
    {
        /// <summary>
        /// <para>Collection of UnterminateMaintenancePlanOutput.</para>
        /// </summary>
        public Collection<UnterminateMaintenancePlanOutput> OuterminateMaintenancePlansOutput { get; set; }
    }
}
