/*
 * Five display modes numbered from zero, where None is the default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChartDisplayMode
	{
		None,
		DisplayAlways,
		DisplayOnViolationsOnly,
		AcknowledgeAlways,
		AcknowledgeOnViolationsOnly
	}
}
