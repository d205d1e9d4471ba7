using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansVersionAttributesOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansVersionAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of UpdateMaintenancePlanVersionAttributesOutput.</para>
        /// </summary>
        public Collection<UpdateMaintenancePlanVersionAttributesOutput> UpdateMaintenancePlansVersionAttributesOutputs { get; set; }
    }
}
