namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Repository for the operation GetScheduleScenarioComparisonTimeLine
	/// </summary>
	public class GetScheduleScenarioComparisonTimeLineOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the result
		/// </summary>
		public NgpDataSet Result { get; set; }

		/// <summary>
		/// Gets or sets the materials of the schedule jobs
		/// </summary>
		public NgpDataSet ScheduleJobsMaterials { get; set; }
	}
}
