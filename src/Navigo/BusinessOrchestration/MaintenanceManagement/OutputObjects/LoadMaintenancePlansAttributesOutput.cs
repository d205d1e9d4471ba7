using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of LoadMaintenancePlansAttributesOutput.</para>
	/// </summary>
	public class LoadMaintenancePlansAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of LoadMaintenancePlanAttributesOutput.</para>
        /// </summary>
        public Collection<LoadMaintenancePlanAttributesOutput> LoadMaintenancePlansAttributesOutputs { get; set; }
    }
}
