/*
 * Two points: TrackIn is zero and the default, TrackOut one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ConstraintFrom
	{
		TrackIn,
		TrackOut
	}
}
