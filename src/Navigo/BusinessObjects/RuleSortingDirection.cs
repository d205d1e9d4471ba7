namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenarioSortRule.SortDirection, ScheduleSortRule.SortDirection and
	/// SortRuleSetRule.SortingDirection. The code names no member of it.
	/// </summary>
	public enum RuleSortingDirection
	{
	}
}
