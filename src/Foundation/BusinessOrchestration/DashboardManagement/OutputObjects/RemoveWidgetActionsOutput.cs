/*
 * Returns the widget produced by the remove-widget-actions call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class RemoveWidgetActionsOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    }
}
