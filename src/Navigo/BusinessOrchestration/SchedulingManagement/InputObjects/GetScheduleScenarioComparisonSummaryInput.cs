/*
 * Request that holds a collection of schedule scenarios and sends itself through a
 * SchedulingManagementClient to get a comparison summary for them.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	public class GetScheduleScenarioComparisonSummaryInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets list of ScheduleScenario
		/// </summary>
		public ScheduleScenarioCollection ScheduleScenarios { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleScenarioComparisonSummary Operation
		/// Get Summary for Comparison
		/// </summary>
		/// <returns>GetScheduleScenarioComparisonSummaryOutput</returns>
		public GetScheduleScenarioComparisonSummaryOutput GetScheduleScenarioComparisonSummarySync()
		{
			// A new proxy is built on each call, so no client is reused between calls.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			// The input is passed whole, and the proxy's reply is returned unchanged to the
			// caller.
			return proxy.GetScheduleScenarioComparisonSummary(this);
		}
		#endregion
	}
}
