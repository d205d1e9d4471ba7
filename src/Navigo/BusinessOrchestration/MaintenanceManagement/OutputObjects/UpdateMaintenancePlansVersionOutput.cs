using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansVersionOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansVersionOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of UpdateMaintenancePlanVersionOutput.</para>
        /// </summary>
        public Collection<UpdateMaintenancePlanVersionOutput> UpdateMaintenancePlansVersionOutputs { get; set; }
    }
}
