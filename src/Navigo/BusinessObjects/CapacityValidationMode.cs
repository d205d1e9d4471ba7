/*
 * Units is zero and the default; None comes last with value two.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum CapacityValidationMode
	{
		Units,
		Form,
		None
	}
}
