namespace Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.OutputObjects
{
	/// <summary>
	/// <para>Contains a set of UpdateMaintenancePlansVersionRelationsOutput.</para>
	/// </summary>
	public class UpdateMaintenancePlansVersionRelationsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }
}
