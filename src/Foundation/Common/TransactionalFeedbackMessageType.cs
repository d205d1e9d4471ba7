/*
 * Four message kinds, where Information is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum TransactionalFeedbackMessageType
	{
		Information,
		Warning,
		Success,
		ObjectsToOpen
	}
}
