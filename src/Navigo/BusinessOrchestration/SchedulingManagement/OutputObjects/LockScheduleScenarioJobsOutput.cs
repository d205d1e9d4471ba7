/*
 * Reply type that returns a collection of schedule scenario jobs.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// It adds that collection to whatever BaseOutput already carries.
	/// </summary>
	public class LockScheduleScenarioJobsOutput : BaseOutput
	{
		/// <summary>
		///  Gets or sets the ScheduleScenarioJobs
		/// </summary>
		public ScheduleScenarioJobCollection ScheduleScenarioJobs { get; set; }
	}
}
