/*
 * Two change kinds: Replace is zero and the default, AddOrSubtract one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ChangeType
	{
		Replace,
		AddOrSubtract
	}
}
