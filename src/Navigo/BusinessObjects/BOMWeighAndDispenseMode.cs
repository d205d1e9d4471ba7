/*
 * Two modes: Consume is zero and the default, Attach one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMWeighAndDispenseMode
	{
		Consume,
		Attach
	}
}
