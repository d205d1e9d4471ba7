namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Output of the GetScheduleJobsForStep operation, holding the jobs found as a data set.
	/// </summary>
	public class GetScheduleJobsForStepOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the jobs to be returned 
		/// </summary>
		public NgpDataSet Jobs { get; set; }
	}
}
