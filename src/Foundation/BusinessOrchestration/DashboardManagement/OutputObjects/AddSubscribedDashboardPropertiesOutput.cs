/*
 * Returns the dashboard produced by adding subscribed dashboard properties to it.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddSubscribedDashboardPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
