namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of UnlockScheduleScenarioJob, holding the single scenario job that was unlocked.
	/// </summary>
	public class UnlockScheduleScenarioJobOutput : BaseOutput
	{
		/// <summary>
		///  Gets or sets the ScheduleScenarioJob
		/// </summary>
		public ScheduleScenarioJob ScheduleScenarioJob { get; set; }
	}
}
