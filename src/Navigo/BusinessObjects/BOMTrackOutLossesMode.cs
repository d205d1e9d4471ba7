/*
 * Two modes: BeforeAssembly is zero and the default, AfterAssembly one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMTrackOutLossesMode
	{
		BeforeAssembly,
		AfterAssembly
	}
}
