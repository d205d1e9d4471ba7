/*
 * Bundles a dashboard with the subscribed widget properties to remove; they are keyed to the
 * dashboard, and the whole object goes through the dashboard client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveSubscribedWidgetPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.SubscribedWidgetPropertyCollection SubscribedWidgetProperties { get; set; }
    
        /// <summary>
        /// Builds its own client per call and returns the result as is; exceptions propagate.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveSubscribedWidgetPropertiesOutput RemoveSubscribedWidgetPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveSubscribedWidgetProperties(this);
        }
    }
}
