/*
 * Three allocation kinds, where SetupAndProcess is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum AllocationType
	{
		SetupAndProcess,
		Setup,
		Process
	}
}
