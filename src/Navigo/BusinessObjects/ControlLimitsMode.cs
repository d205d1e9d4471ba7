/*
 * Three modes, where None is zero and therefore the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ControlLimitsMode
	{
		None,
		Current,
		Calculated
	}
}
