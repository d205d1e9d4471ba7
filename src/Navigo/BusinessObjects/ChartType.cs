/*
 * Eight chart kinds numbered zero to seven in declaration order, with AverageAndRange as the
 * default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartType
	{
		AverageAndRange,
		AverageAndStandardDeviation,
		MedianAndRange,
		IndividualsAndMovingRange,
		FractionDefective,
		NumberDefective,
		NumberOfDefects,
		NumberOfDefectsPerUnit
	}
}
