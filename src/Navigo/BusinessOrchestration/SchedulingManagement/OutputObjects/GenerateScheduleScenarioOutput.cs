namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of the GenerateScheduleScenario operation, holding the schedule scenario that was
	/// generated.
	/// </summary>
	public class GenerateScheduleScenarioOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the schedule scenario.
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }
	}
}
