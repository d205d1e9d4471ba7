/*
 * Two modes: All is zero and the default, Simple is one.
 */
namespace Torvonix.Foundation.Marshalling.Serialization
{
	public enum SerializationSettingsMode
	{
		All,
		Simple
	}
}
