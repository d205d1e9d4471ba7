using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput.</para>
	/// </summary>
	public class GetMaintenanceActivityOrdersForEntityTypeAsDataSetOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// <para>Maintenance Activity Orders list.</para>
        /// </summary>
        public NgpDataSet MaintenanceActivityOrders { get; set; }
    }
}
