/*
 * Three behaviors, where Default is zero and therefore the default value.
 */
namespace Torvonix.Foundation.Security
{
	public enum PresentationBehavior
	{
		Default,
		Invisible,
		Disabled
	}
}
