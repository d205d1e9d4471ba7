/*
 * Fourteen comparison operators numbered from zero, with IsEqualTo as the default value.
 */
namespace Torvonix.Foundation.Common
{
	public enum FieldOperator
	{
		IsEqualTo,
		IsNotEqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessThanOrEqualTo,
		Like,
		NotLike,
		Contains,
		StartsWith,
		In,
		NotIn,
		IsNull,
		IsNotNull
	}
}
