/*
 * Holds a dashboard and the dashboard-widget placements to detach from it, sent as one request
 * through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveWidgetsFromDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardWidgetCollection DashboardWidgets { get; set; }
    
        /// <summary>
        /// Each call builds its own client and returns the client's output, which holds the
        /// dashboard, without checking it.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveWidgetsFromDashboardOutput RemoveWidgetsFromDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveWidgetsFromDashboard(this);
        }
    }
}
