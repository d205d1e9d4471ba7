namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Repository for the operation GetScheduleJobsTimeline
	/// </summary>
	public class GetScheduleJobsTimelineOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the timeline structure with information about the jobs
		/// </summary>
		public NgpDataSet ScheduleJobsTimeline { get; set; }

		/// <summary>
		/// Gets or sets ScheduleJobsResources
		/// </summary>
		public NgpDataSet ScheduleJobsResources { get; set; }

		/// <summary>
		/// Gets or sets ScheduleJobsMaterials
		/// </summary>
		public NgpDataSet ScheduleJobsMaterials { get; set; }

		/// <summary>
		/// Gets or sets ScheduleJobsEmployees
		/// </summary>
		public NgpDataSet ScheduleJobsEmployees { get; set; }

		/// <summary>
		/// Gets or sets ScheduleJobsTools
		/// </summary> 
		public NgpDataSet ScheduleJobsTools { get; set; }
	}
}
