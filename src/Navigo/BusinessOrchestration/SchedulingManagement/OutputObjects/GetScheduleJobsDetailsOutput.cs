namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using System.Collections.Generic;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Repository for the operation GetScheduleJobsDetails
	/// </summary>
	public class GetScheduleJobsDetailsOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the details of a list of schedule jobs
		/// </summary>
		public Dictionary<long, ScheduleJobDetails> Details { get; set; }
	}
}
