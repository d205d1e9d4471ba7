using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of CreateMaintenancePlansWithVersionOutput.</para>
	/// </summary>
	public class CreateMaintenancePlansWithVersionOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of CreateMaintenancePlanVersionOutput.</para>
        /// </summary>
        public Collection<CreateMaintenancePlanVersionOutput> CreateMaintenancePlansVersionOutputs { get; set; }
    }
}
