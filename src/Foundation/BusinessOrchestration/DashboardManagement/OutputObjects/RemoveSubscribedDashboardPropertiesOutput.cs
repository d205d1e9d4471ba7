/*
 * Returns the dashboard produced by removing subscribed dashboard properties from it.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class RemoveSubscribedDashboardPropertiesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
