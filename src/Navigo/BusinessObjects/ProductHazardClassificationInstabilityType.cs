namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Product.HazardClassificationInstability. The code names no member of it.
	/// </summary>
	public enum ProductHazardClassificationInstabilityType
	{
	}
}
