using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of RequestMaintenanceActivityOrdersOutput.</para>
	/// </summary>
	public class RequestMaintenanceActivityOrdersOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>The collection of outputs from requesting the work.</para>
        /// </summary>
        public Collection<RequestMaintenanceActivityOrderOutput> RequestMaintenanceActivityOrdersOutputs { get; set; }
    }
}
