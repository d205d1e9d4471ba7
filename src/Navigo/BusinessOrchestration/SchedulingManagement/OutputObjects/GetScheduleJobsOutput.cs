namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects 
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Output of GetScheduleJobs. Jobs, resources, tools and employees come back as separate data
	/// sets, so a caller joins them itself.
	/// </summary>
	public class GetScheduleJobsOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the schedule jobs for schedule
		/// </summary>
		public NgpDataSet ScheduleJobs { get; set; }
		
		/// <summary>
		/// Gets or sets all resources
		/// </summary>
		public NgpDataSet AllResources { get; set; }

		/// <summary>
		/// Gets or sets the tools of the schedule jobs
		/// </summary>
		public NgpDataSet ScheduleJobsTools { get; set; }

		/// <summary>
		/// Gets or sets the employees of the schedule jobs
		/// </summary>
		public NgpDataSet ScheduleJobsEmployees { get; set; }
	}
}
