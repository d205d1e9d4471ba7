/*
 * Returns the widget produced by the add-widget-properties call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddWidgetPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    }
}
