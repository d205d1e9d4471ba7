/*
 * Carries one dashboard to remove and submits it through a newly built dashboard management client
 * in one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    
        /// <summary>
        /// The matching output type has no fields of its own, so only base output data comes back.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveDashboardOutput RemoveDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveDashboard(this);
        }
    }
}
