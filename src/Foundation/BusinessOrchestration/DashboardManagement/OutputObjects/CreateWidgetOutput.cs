/*
 * Returns the widget produced by the create-widget call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class CreateWidgetOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    }
}
