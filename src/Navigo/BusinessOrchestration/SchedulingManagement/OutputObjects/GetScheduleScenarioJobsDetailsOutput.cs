namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using System.Collections.Generic;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;

	/// <summary>
	/// Repository for the operation GetScheduleScenarioJobsDetails
	/// </summary>
	public class GetScheduleScenarioJobsDetailsOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the details of a list of schedule scenario jobs
		/// </summary>
		public Dictionary<long, ScheduleJobDetails> Details { get; set; }
	}
}
