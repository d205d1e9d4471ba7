using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of LoadMaintenancePlansVersionAttributesOutput.</para>
	/// </summary>
	public class LoadMaintenancePlansVersionAttributesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Collection of LoadMaintenancePlanVersionAttributesOutput.</para>
        /// </summary>
        public Collection<LoadMaintenancePlanVersionAttributesOutput> LoadfMaintenancePlansVersionAttributeOutputs { get; set; }
    }
}
