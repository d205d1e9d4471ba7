namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Product.HazardClassificationSpecific. The code names no member of it.
	/// </summary>
	public enum ProductHazardClassificationSpecificType
	{
	}
}
