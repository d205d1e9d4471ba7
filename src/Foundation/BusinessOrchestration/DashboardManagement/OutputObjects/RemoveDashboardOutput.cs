/*
 * Result of removing a dashboard; it adds nothing to BaseOutput.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DashboardManagement.OutputObjects
{
    public class RemoveDashboardOutput : BaseOutput
    {
    }
}
