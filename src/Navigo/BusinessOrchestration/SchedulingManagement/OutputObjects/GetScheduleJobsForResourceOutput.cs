namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Output of GetScheduleJobsForResource, holding the jobs that match the input filters.
	/// </summary>
	public class GetScheduleJobsForResourceOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the jobs to be returned 
		/// </summary>
		public NgpDataSet Jobs { get; set; }
	}
}
