/*
 * Three modes, where ManualSingleUser is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ClearanceMode
	{
		ManualSingleUser,
		ManualEveryUser,
		Automatic
	}
}
