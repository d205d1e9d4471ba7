/*
 * Two kinds: Minimum is zero and the default, Maximum one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ConstraintType
	{
		Minimum,
		Maximum
	}
}
