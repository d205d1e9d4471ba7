/*
 * Returns the dashboard produced by removing dashboard-to-dashboard links.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class RemoveDashboardsFromDashboardOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
