namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of SortRuleSet.Scope. The code names no member of it.
	/// </summary>
	public enum SortRuleSetScope
	{
	}
}
