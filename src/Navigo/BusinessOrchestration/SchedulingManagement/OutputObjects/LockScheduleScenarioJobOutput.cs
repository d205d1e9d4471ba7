namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of LockScheduleScenarioJob, holding the single scenario job that was locked.
	/// </summary>
	public class LockScheduleScenarioJobOutput : BaseOutput
	{
		/// <summary>
		///  Gets or sets the ScheduleScenarioJob
		/// </summary>
		public ScheduleScenarioJob ScheduleScenarioJob { get; set; }
	}
}
