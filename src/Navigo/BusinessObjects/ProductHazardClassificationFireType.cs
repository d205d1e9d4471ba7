namespace Torvonix.Navigo.BusinessObjects
{
	/// <summary>
	/// The type of Product.HazardClassificationFire. The code names no member of it.
	/// </summary>
	public enum ProductHazardClassificationFireType
	{
	}
}
