/*
 * Six assembly kinds numbered from zero, with AutomaticAtTrackOut as default.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum BOMAssemblyType
	{
		AutomaticAtTrackOut,
		Explicit,
		ExplicitAdd,
		AutomaticAtTrackIn,
		ReplaceAndDisassemble,
		WeighAndDispense
	}
}
