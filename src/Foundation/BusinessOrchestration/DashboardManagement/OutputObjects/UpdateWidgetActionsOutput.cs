/*
 * Returns the action collection produced by the update-widget-actions call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class UpdateWidgetActionsOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.WidgetActionCollection Actions { get; set; }
    }
}
