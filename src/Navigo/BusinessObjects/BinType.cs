/*
 * Three bin kinds, where MainProduct is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BinType
	{
		MainProduct,
		SubProduct,
		Loss
	}
}
