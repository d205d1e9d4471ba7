/*
 * Four environments numbered zero to three, with Production as the default.
 */
namespace Torvonix.Foundation.Common.Licenses.Enums
{
	public enum EnvironmentType
	{
		Production,
		Staging,
		Testing,
		Development
	}
}
