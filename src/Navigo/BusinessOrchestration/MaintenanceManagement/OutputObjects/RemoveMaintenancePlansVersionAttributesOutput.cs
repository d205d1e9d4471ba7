using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RemoveMaintenancePlansVersionAttributesOutput.</para>
	/// </summary>
	public class RemoveMaintenancePlansVersionAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of RemoveMaintenancePlanVersionAttributesOutput.</para>
        /// </summary>
        public Collection<RemoveMaintenancePlanVersionAttributesOutput> RemoveMaintenancePlansVersionAttributesOutputs { get; set; }
    }
}
