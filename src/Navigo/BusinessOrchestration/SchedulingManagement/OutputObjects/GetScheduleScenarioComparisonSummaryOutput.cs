namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Repository for the operation GetScheduleScenarioComparisonSummary
	/// </summary>
	public class GetScheduleScenarioComparisonSummaryOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the result
		/// </summary>
		public NgpDataSet Result { get; set; }
	}
}
