/*
 * Returns the widget produced by one full widget update.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class FullUpdateWidgetOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Widget Widget { get; set; }
    }
}
