/*
 * Two modes: ManualBeginAndComplete is zero and the default, AutoBeginAndComplete one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BeginAndCompleteMode
	{
		ManualBeginAndComplete,
		AutoBeginAndComplete
	}
}
