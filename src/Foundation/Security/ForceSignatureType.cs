/*
 * Two signature kinds: Functionality is zero and the default, DataGroup one.
 */
namespace Torvonix.Foundation.Security
{
	public enum ForceSignatureType
	{
		Functionality,
		DataGroup
	}
}
