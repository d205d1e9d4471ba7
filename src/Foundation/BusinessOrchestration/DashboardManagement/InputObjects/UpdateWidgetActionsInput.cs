/*
 * Carries only a collection of widget actions to update, with no widget alongside them, and sends
 * it through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateWidgetActionsInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection Actions { get; set; }
    
        /// <summary>
        /// Builds a fresh client per call; the output returns an action collection rather than a
        /// widget.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.UpdateWidgetActionsOutput UpdateWidgetActionsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.UpdateWidgetActions(this);
        }
    }
}
