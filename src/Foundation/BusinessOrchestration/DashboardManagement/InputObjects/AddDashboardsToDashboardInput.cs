/*
 * Names a parent dashboard and a collection of dashboard-to-dashboard links to attach to it, then
 * submits both in one call through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class AddDashboardsToDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardDashboardCollection Dashboards { get; set; }
    
        /// <summary>
        /// Builds a fresh client on every call and returns whatever it produces; nothing is
        /// validated here first.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.AddDashboardsToDashboardOutput AddDashboardsToDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.AddDashboardsToDashboard(this);
        }
    }
}
