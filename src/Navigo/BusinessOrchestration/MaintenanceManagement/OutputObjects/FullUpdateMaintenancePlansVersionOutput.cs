using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of FullUpdateMaintenancePlansVersionOutput.</para>
	/// </summary>
	public class FullUpdateMaintenancePlansVersionOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of FullUpdateMaintenancePlanVersionOutput.</para>
        /// </summary>
        public Collection<FullUpdateMaintenancePlanVersionOutput> FullUpdateMaintenancePlansVersionOutputs { get; set; }
    }
}
