/*
 * Six scopes numbered from zero, where None is the default value.
 */
namespace Torvonix.Foundation.Common
{
	public enum TemporaryFolderScope
	{
		None,
		DynamicModel,
		DynamicExecutionEngine,
		Multimedia,
		Schedule,
		ScheduleScenario
	}
}
