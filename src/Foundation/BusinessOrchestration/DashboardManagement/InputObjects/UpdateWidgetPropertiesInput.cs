/*
 * Carries only a collection of widget properties to update, with no widget alongside them, and
 * sends it through the dashboard management client.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class UpdateWidgetPropertiesInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection Properties { get; set; }
    
        /// <summary>
        /// Builds a fresh client per call; the output returns a property collection, not a widget.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects.UpdateWidgetPropertiesOutput UpdateWidgetPropertiesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DashboardManagementClient();
            return proxy.UpdateWidgetProperties(this);
        }
    }
}
