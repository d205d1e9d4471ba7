namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of AdjustScheduleScenarioJob, holding the adjusted scenario and every schedule job
	/// the operation returned, as a data set.
	/// </summary>
	public class AdjustScheduleScenarioJobOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the ScheduleScenario
		/// </summary>
		public ScheduleScenario ScheduleScenario { get; set; }

		/// <summary>
		/// Gets or sets all schedule jobs returned by operation
		/// </summary>
		public NgpDataSet AllJobs { get; set; }
	}
}
