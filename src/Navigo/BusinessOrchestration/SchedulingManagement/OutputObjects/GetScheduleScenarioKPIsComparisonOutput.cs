namespace Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.OutputObjects
{
	using System.Collections.Generic;
	using Torvonix.Foundation.BusinessObjects;
	using Torvonix.Foundation.BusinessOrchestration;

	///<summary>
	/// Output for the GetScheduleScenarioKPIsComparison operation
	///</summary>
	public class GetScheduleScenarioKPIsComparisonOutput : BaseOutput
	{
		/// <summary>
		/// Gets or sets the comparison matrix KPIs NgpDataSet
		/// Rows = KPIs, Columns = scenarios IDs
		/// </summary>
		public NgpDataSet ComparisonMatrix { get; set; }

		/// <summary>
		/// Gets or sets the best scenarios for each KPI
		/// Key = KPI name, Value = List of Scenarios IDs (of the best scenarios for that KPI)
		/// </summary>
		public Dictionary<string, List<string>> BestScenarios { get; set; }

		/// <summary>
		/// Gets or sets the alias of each ScenarioId, the key is the name of the column of the dataset and the value is the Description
		/// </summary>
		public Dictionary<string, string> ColumnAlias { get; set; }
	}
}
