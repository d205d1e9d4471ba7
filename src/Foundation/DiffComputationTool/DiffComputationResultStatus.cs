/*
 * Eight result codes; Unknown is zero, NotExecuted one and Succeeded two, and the four after
 * Succeeded each name a null object.
 */
namespace Torvonix.Foundation.DiffComputationTool
{
	public enum DiffComputationResultStatus
	{
		Unknown,
		NotExecuted,
		Succeeded,
		FailedWithUnknownReason,
		FailedWithSideBySideDiffBuilderObjectCannotBeNull,
		FailedWithSideBySideDiffModelObjectCannotBeNull,
		FailedWithInlineDiffBuilderObjectCannotBeNull,
		FailedWithDiffPaneModelObjectCannotBeNull
	}
}
