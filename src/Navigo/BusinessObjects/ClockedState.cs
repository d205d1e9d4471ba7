/*
 * Two states: ClockedOut is zero and the default, ClockedIn one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ClockedState
	{
		ClockedOut,
		ClockedIn
	}
}
