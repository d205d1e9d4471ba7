/*
 * Three states, where Unavailable is zero and therefore the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ContainerSystemState
	{
		Unavailable,
		Available,
		InTransit
	}
}
