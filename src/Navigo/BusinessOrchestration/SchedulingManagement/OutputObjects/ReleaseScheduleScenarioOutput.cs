namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of the ReleaseScheduleScenario operation, holding the schedule scenario that was
	/// released.
	/// </summary>
	public class ReleaseScheduleScenarioOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the schedule scenario.
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }
	}
}
