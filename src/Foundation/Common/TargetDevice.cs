/*
 * Three device kinds, where Generic is zero and therefore the default.
 */
namespace Torvonix.Foundation.Common
{
	public enum TargetDevice
	{
		Generic,
		Silverlight,
		Mobile
	}
}
