/*
 * Three directions; Unknown is zero, so an unset value reads Unknown.
 */
namespace Torvonix.Foundation.Common.Integration
{
	public enum EdiDirection
	{
		Unknown,
		Inbound,
		Outbound
	}
}
