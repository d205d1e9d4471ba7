/*
 * Names a parent dashboard and the dashboard-to-dashboard links within it to update, submitted
 * together in one call through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateDashboardsInDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardDashboardCollection Dashboards { get; set; }
    
        /// <summary>
        /// A new client is created per call and its output, holding the dashboard, is passed back
        /// unchanged.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.UpdateDashboardsInDashboardOutput UpdateDashboardsInDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.UpdateDashboardsInDashboard(this);
        }
    }
}
