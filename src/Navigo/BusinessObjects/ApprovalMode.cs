/*
 * Two modes: AutoApproval is zero and the default, ManualApproval one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum ApprovalMode
	{
		AutoApproval,
		ManualApproval
	}
}
