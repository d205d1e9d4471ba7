/*
 * Holds a dashboard and a collection of dashboard-widget placements to add to it, sent as one
 * request through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class AddWidgetToDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardWidgetCollection DashboardWidgets { get; set; }
    
        /// <summary>
        /// The method name is plural while the type is singular; both refer to the same client
        /// operation, called once with this object.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.AddWidgetToDashboardOutput AddWidgetsToDashboardSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.AddWidgetsToDashboard(this);
        }
    }
}
