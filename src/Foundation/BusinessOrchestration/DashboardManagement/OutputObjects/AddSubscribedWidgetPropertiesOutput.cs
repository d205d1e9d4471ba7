/*
 * Returns the dashboard produced by adding subscribed widget properties.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddSubscribedWidgetPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
