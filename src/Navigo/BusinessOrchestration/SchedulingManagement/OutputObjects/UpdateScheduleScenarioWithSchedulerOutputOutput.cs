/*
 * Reply type that declares no members of its own.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// It carries only what it inherits from BaseOutput.
	/// </summary>
	public class UpdateScheduleScenarioWithSchedulerOutputOutput : BaseOutput
	{
	}
}
