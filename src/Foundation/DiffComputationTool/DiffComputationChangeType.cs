/*
 * Five change kinds numbered from zero, where Unchanged is the default.
 */
namespace Torvonix.Foundation.DiffComputationTool
{
	public enum DiffComputationChangeType
	{
		Unchanged,
		Deleted,
		Inserted,
		Imaginary,
		Modified
	}
}
