namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Material.SplitMergeRestrictionType. The code names no member of it.
	/// </summary>
	public enum SplitMergeRestrictionType
	{
	}
}
