/*
 * Three assignment kinds, where Everyone is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum AssignmentType
	{
		Everyone,
		Role,
		Employee
	}
}
