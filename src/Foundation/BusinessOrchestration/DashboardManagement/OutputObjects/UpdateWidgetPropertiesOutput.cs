/*
 * Returns the property collection produced by updating widget properties, not a widget.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class UpdateWidgetPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetPropertyCollection Properties { get; set; }
    }
}
