/*
 * Three operators; Nothing is zero, then AND is one and OR is two.
 */
namespace Torvonix.Foundation.Common
{
	public enum LogicalOperator
	{
		Nothing,
		AND,
		OR
	}
}
