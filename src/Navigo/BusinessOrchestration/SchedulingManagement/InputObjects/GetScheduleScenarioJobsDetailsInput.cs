namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleScenarioJobsDetails, the scenario-job counterpart of
	/// GetScheduleJobsDetailsInput. The three include flags are nullable, so "not set" can be sent
	/// apart from false.
	/// </summary>
	public class GetScheduleScenarioJobsDetailsInput : BaseInput
	{
		#region Properties
		
		/// <summary>
		/// Gets or sets schedule scenario jobs collection
		/// </summary>
		public ScheduleScenarioJobCollection ScheduleScenarioJobs { get; set; }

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
		/// GetScheduleScenarioJobsDetails Operation
		/// Get Schedule Scenario Jobs details
		/// </summary>
		/// <returns>GetScheduleScenarioJobsDetailsOutput</returns>
		public GetScheduleScenarioJobsDetailsOutput GetScheduleScenarioJobsDetailsSync()
		{
			// A new client is built for every call. The output uses the same ScheduleJobDetails
			// dictionary shape as the schedule-job version.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleScenarioJobsDetails(this);
		}
		#endregion
	}
}
