/*
 * Pairs one widget with the widget properties to remove from it, and sends both through the
 * dashboard management client in one blocking call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class RemoveWidgetPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection Properties { get; set; }
    
        /// <summary>
        /// A fresh client is built per call; its output, holding the widget, is returned unchanged.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.RemoveWidgetPropertiesOutput RemoveWidgetPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.RemoveWidgetProperties(this);
        }
    }
}
