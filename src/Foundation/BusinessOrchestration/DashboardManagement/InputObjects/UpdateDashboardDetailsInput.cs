/*
 * Carries one dashboard whose details are to be updated and submits it through a new dashboard
 * management client in one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateDashboardDetailsInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    
        /// <summary>
        /// Returns the client's output, which holds a dashboard, directly.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.UpdateDashboardDetailsOutput UpdateDashboardDetailsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.UpdateDashboardDetails(this);
        }
    }
}
