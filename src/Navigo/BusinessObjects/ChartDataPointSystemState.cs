/*
 * Three states, where Active is zero and therefore the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartDataPointSystemState
	{
		Active,
		Deleted,
		Excluded
	}
}
