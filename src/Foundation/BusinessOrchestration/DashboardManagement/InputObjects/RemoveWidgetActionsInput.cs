/*
 * Pairs one widget with the actions to remove from it, and submits both in a single blocking call
 * through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveWidgetActionsInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection Actions { get; set; }
    
        /// <summary>
        /// Creates a new client each time and returns its output, which holds the widget.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveWidgetActionsOutput RemoveWidgetActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveWidgetActions(this);
        }
    }
}
