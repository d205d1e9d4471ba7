/*
 * Describes one nested dashboard link within a full dashboard update, with separate property
 * collections to add, update and remove; it has no call of its own and travels inside the
 * UpdatedDashboards list of FullUpdateDashboardInput.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects
{
    public class FullUpdateDashboardDashboardInput : BaseInput
    {
        public Torvonix.Foundation.BusinessObjects.DashboardDashboard DashboardDashboard { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection AddedDashboardDashboardProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection UpdatedDashboardDashboardProperties { get; set; }
        public Torvonix.Foundation.BusinessObjects.DashboardPropertyCollection RemovedDashboardDashboardProperties { get; set; }
    }
}
