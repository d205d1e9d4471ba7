/*
 * Two formula kinds: Absolute is zero and the default, Relative one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMFormulaType
	{
		Absolute,
		Relative
	}
}
