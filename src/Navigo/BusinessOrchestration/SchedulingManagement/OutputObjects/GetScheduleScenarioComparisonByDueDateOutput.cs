namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	/// <summary>
	/// Repository for the operation GetScheduleScenarioComparisonByDueDate
	/// </summary>
	public class GetScheduleScenarioComparisonByDueDateOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the result
		/// </summary>
		public NgpDataSet Result { get; set; }
	}
}
