namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of ScheduleScenarioSortRule.SortRule and ScheduleSortRule.SortRule. The code names
	/// no member of it.
	/// </summary>
	public enum ScheduleSortingRule
	{
	}
}
