namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleScenariosKPIsComparisonExtended. It names only the schedule, and all of
	/// its scenarios are compared.
	/// </summary>
	public class GetScheduleScenariosKPIsComparisonExtendedInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets the schedule
		/// </summary>
		public Schedule Schedule { get; set; }
		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleScenariosKPIsComparisonExtended Operation
		/// Returns the KPIs comparison for all Scenarios for the Schedule
		/// </summary>
		/// <returns>GetScheduleScenariosKPIsComparisonExtendedOutput</returns>
		public GetScheduleScenariosKPIsComparisonExtendedOutput GetScheduleScenariosKPIsComparisonExtendedSync()
		{
			// A new client is built for every call. The comparison comes back as a single data set
			// in KPIsComparison.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleScenariosKPIsComparisonExtended(this);
		}
		#endregion

	}
}
