/*
 * Bundles a dashboard with subscribed widget properties to add; the properties are keyed to the
 * dashboard, not to a widget, and the whole object goes through the dashboard client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class AddSubscribedWidgetPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.SubscribedWidgetPropertyCollection SubscribedWidgetProperties { get; set; }
    
        /// <summary>
        /// Builds its own client per call and returns the result untouched; any exception
        /// propagates.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.AddSubscribedWidgetPropertiesOutput AddSubscribedWidgetPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.AddSubscribedWidgetProperties(this);
        }
    }
}
