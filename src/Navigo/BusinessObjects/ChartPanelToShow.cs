/*
 * Seven panels numbered from zero, where None is the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartPanelToShow
	{
		None,
		DataPointDetails,
		DataPointReadings,
		DataPointContext,
		DataPointViolations,
		DataPointStatistics,
		ChartStatistics
	}
}
