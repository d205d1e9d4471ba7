/*
 * Returns the widget produced by the add-widget-actions call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddWidgetActionsOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    }
}
