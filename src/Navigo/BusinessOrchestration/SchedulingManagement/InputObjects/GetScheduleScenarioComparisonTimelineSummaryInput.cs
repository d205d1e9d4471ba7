/*
 * Request that holds a collection of schedule scenarios and sends itself through a
 * SchedulingManagementClient to get a timeline summary comparing them.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects
{
	using Torvonix.Foundation.BusinessOrchestration;
	using Torvonix.Navigo.BusinessObjects;
	using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects;
	using Torvonix.Proxy.LightweightBusinessObjects;

	public class GetScheduleScenarioComparisonTimelineSummaryInput : BaseInput
	{
		#region Properties

		/// <summary>
		/// Gets or sets list of ScheduleScenario
		/// </summary>
		public ScheduleScenarioCollection ScheduleScenarios { get; set; }

		#endregion

		#region Operations

		/// <summary>
		/// GetScheduleScenarioComparisonTimelineSummary Operation
		/// Get timeline summary for Comparison
		/// </summary>
		/// <returns>GetScheduleScenarioComparisonTimelineSummaryOutput</returns>
		public GetScheduleScenarioComparisonTimelineSummaryOutput GetScheduleScenarioComparisonTimelineSummarySync()
		{
			// Each call builds its own proxy, so calls made one after another share no client
			// instance.
			SchedulingManagementClient proxy = new SchedulingManagementClient();
			// The proxy receives this whole object, and its result is returned to the caller as
			// is.
			return proxy.GetScheduleScenarioComparisonTimelineSummary(this);
		}
		#endregion
	}
}
