namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of FullUpdateMaintenancePlanVersionOutput.</para>
	/// </summary>
	public class FullUpdateMaintenancePlanVersionOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }
}
