/*
 * Two modes: Automatic is zero and the default, Manual one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartYAxisScaleMode
	{
		Automatic,
		Manual
	}
}
