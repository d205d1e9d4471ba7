/*
 * Returns the dashboard produced by adding dashboard-to-dashboard links.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddDashboardsToDashboardOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
