/*
 * Seventeen lowercase tags numbered from zero in declaration order, with if_exp as default.
 */
namespace Torvonix.Foundation.ExpressionEvaluator
{
	public enum TagType
	{
		if_exp,
		eq_exp,
		lt_exp,
		gt_exp,
		le_exp,
		ne_exp,
		ge_exp,
		plus_exp,
		minus_exp,
		times_exp,
		div_exp,
		or_exp,
		and_exp,
		not_exp,
		call_exp,
		fnc_def,
		mod_exp
	}
}
