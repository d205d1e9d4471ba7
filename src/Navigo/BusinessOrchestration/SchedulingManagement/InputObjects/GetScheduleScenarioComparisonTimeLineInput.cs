namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using System;
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	/// <summary>
	/// Input for GetScheduleScenarioComparisonTimeLine. It takes the scenarios to compare, and a
	/// null date leaves that end of the interval open.
	/// </summary>
	public class GetScheduleScenarioComparisonTimeLineInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets list of ScheduleScenario
		/// </summary>
		public ScheduleScenarioCollection ScheduleScenarios { get; set; }

		/// <summary>
		/// Gets or sets the start interval of the filter
		/// </summary>
		public Nullable<DateTime> FromDateTime { get; set; }

		/// <summary>
		/// Gets or sets the end interval of the filter
		/// </summary>
		public Nullable<DateTime> ToDateTime { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleScenarioComparisonTimeLine Operation
		/// Get timeline for Comparison
		/// </summary>
		/// <returns>GetScheduleScenarioComparisonTimeLineOutput</returns>
		public GetScheduleScenarioComparisonTimeLineOutput GetScheduleScenarioComparisonTimeLineSync()
		{
			// A new client is built for every call. The output holds the timeline together with a
			// separate data set of job materials.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			return proxy.GetScheduleScenarioComparisonTimeLine(this);
		}
		#endregion
	}
}
