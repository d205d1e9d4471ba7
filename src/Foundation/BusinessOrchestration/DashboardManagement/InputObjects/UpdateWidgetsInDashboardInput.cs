/*
 * Holds a dashboard and the dashboard-widget placements within it to update, sent as one request
 * through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateWidgetsInDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardWidgetCollection DashboardWidgets { get; set; }
    
        /// <summary>
        /// Each call creates its own client and returns the output, which holds the dashboard, as
        /// is.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.UpdateWidgetsInDashboardOutput UpdateWidgetsInDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.UpdateWidgetsInDashboard(this);
        }
    }
}
