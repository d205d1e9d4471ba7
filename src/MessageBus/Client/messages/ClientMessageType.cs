/*
 * Numbering starts at one: Subscription is 1 and Data is 2.
 */
namespace Torvonix.MessageBus.Client.messages
{
	public enum ClientMessageType
	{
		Subscription = 1,
		Data
	}
}
