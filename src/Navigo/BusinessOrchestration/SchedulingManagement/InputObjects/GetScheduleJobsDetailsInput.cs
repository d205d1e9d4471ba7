namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleJobsDetails. The three include flags are nullable, so "not set" can be
	/// sent apart from false.
	/// </summary>
	public class GetScheduleJobsDetailsInput : BaseInput
	{
		#region Properties
		
		/// <summary>
		/// Gets or sets schedule jobs collection
		/// </summary>
		public ScheduleJobCollection ScheduleJobs { get; set; }

		/// <summary>
		/// Gets or sets if the details of employees are being requested
		/// </summary>
		public bool? IsToIncludeEmployeesDetails { get; set; }

		/// <summary>
		/// Gets or sets if the details of tools are being requested
		/// </summary>
		public bool? IsToIncludeToolsDetails { get; set; }

		/// <summary>
		/// Gets or sets if the details of dependencies are being requested
		/// </summary>
		public bool? IsToIncludeDependenciesDetails { get; set; }
		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleJobsDetails Operation
		/// Get Schedule Jobs details
		/// </summary>
		/// <returns>GetScheduleJobsDetailsOutput</returns>
		public GetScheduleJobsDetailsOutput GetScheduleJobsDetailsSync()
		{
			// A new client is built for every call. The result is a dictionary keyed by a long,
			// holding one ScheduleJobDetails per entry.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleJobsDetails(this);
		}
		#endregion
	}
}
