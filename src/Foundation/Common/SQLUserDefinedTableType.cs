/*
 * Five table kinds numbered from zero, where Unknown is the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum SQLUserDefinedTableType
	{
		Unknown,
		ObjectList,
		ParametersList,
		LoadInstances,
		ReportPermission
	}
}
