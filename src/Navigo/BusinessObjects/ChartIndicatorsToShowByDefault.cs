/*
 * Three choices, where Indicator1And2 is zero and therefore the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartIndicatorsToShowByDefault
	{
		Indicator1And2,
		Indicator1,
		Indicator2
	}
}
