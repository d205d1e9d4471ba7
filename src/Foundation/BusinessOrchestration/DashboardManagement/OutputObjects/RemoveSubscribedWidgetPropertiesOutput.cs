/*
 * Returns the dashboard produced by removing subscribed widget properties from it.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class RemoveSubscribedWidgetPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
