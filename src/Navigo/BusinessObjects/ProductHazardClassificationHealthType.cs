namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Product.HazardClassificationHealth. The code names no member of it.
	/// </summary>
	public enum ProductHazardClassificationHealthType
	{
	}
}
