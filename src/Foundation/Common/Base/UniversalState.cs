/*
 * Five states numbered zero to four, with Created as the zero default.
 */
namespace Torvonix.Foundation.Common.Base
{
	public enum UniversalState
	{
		Created,
		Frozen,
		Active,
		Effective,
		Terminated
	}
}
