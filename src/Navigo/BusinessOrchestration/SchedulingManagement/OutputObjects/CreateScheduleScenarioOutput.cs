namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of the CreateScheduleScenario operation, holding the schedule scenario that was
	/// created.
	/// </summary>
	public class CreateScheduleScenarioOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the schedule scenario.
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }
	}
}
