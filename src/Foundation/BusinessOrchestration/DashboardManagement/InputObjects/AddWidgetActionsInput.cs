/*
 * Pairs one widget with the actions to add to it, and submits both in a single blocking call
 * through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class AddWidgetActionsInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection Actions { get; set; }
    
        /// <summary>
        /// Creates a new client each time and returns its output as is, without checking it.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.AddWidgetActionsOutput AddWidgetActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.AddWidgetActions(this);
        }
    }
}
