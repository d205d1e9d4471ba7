/*
 * Returns the dashboard produced by adding widget placements to it.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class AddWidgetToDashboardOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Dashboard Dashboard { get; set; }
    }
}
