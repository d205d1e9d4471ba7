/*
 * Two modes: AutoAcceptance is zero and the default, ManualAcceptance one.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum AcceptanceMode
	{
		AutoAcceptance,
		ManualAcceptance
	}
}
