namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects 
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of GetScheduleScenarioJobs, the scenario counterpart of GetScheduleJobsOutput, with
	/// jobs, resources, tools and employees in separate data sets.
	/// </summary>
	public class GetScheduleScenarioJobsOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the scenario jobs for schedule scenario
		/// </summary>
		public NgpDataSet ScheduleScenarioJobs { get; set; }
		
		/// <summary>
		/// Gets or sets all resources
		/// </summary>
		public NgpDataSet AllResources { get; set; }

		/// <summary>
		/// Gets or sets the tools of the schedule scenario jobs
		/// </summary>
		public NgpDataSet ScheduleScenarioJobsTools { get; set; }

		/// <summary>
		/// Gets or sets the employees of the schedule scenario jobs
		/// </summary>
		public NgpDataSet ScheduleScenarioJobsEmployees { get; set; }
	}
}
