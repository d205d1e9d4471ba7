/*
 * Two formatter kinds: Xml is zero and the default, Binary is one.
 */
namespace Torvonix.Foundation.CommunicationLayer.Queue
{
	public enum MessageFormatterType
	{
		Xml,
		Binary
	}
}
