using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RemoveMaintenancePlansAttributesOutput.</para>
	/// </summary>
	public class RemoveMaintenancePlansAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of RemoveMaintenancePlanAttributesOutput.</para>
        /// </summary>
        public Collection<RemoveMaintenancePlanAttributesOutput> RemoveMaintenancePlansAttributesOutputs { get; set; }
    }
}
