using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansAttributesOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of UpdateMaintenancePlanAttributesOutput.</para>
        /// </summary>
        public Collection<UpdateMaintenancePlanAttributesOutput> UpdateMaintenancePlansAttributesOutputs { get; set; }
    }
}
