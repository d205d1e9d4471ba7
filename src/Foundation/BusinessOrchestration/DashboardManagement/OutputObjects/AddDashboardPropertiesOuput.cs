/*
 * Returns the dashboard produced by the add-dashboard-properties call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddDashboardPropertiesOuput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
