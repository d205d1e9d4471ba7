/*
 * Two unit kinds: Material is zero and the default, Container one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ContainerPositionUnitType
	{
		Material,
		Container
	}
}
