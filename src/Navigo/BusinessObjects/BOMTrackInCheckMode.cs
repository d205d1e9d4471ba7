/*
 * Three check modes, where None is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMTrackInCheckMode
	{
		None,
		Quantities,
		Products
	}
}
