/*
 * Four trigger kinds, where Unknown is zero and therefore the default.
 */
namespace Torvonix.Foundation.Erp
{
	public enum ErpTriggerType
	{
		Unknown,
		IDoc,
		DeeRule,
		Function
	}
}
