using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
    /// <summary>
    /// <para>Contains a set of IncreaseMaintenanceCountersOutput.</para>
    /// </summary>
    public class IncreaseMaintenanceCountersOutput : BaseOutput
    {
    }
}
