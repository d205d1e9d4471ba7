/*
 * Three modes, where LongRunning is zero and therefore the default value.
 */
namespace Torvonix.Navigo.BusinessObjects
{
	public enum DataCollectionInstanceExecutionMode
	{
		LongRunning,
		Immediate,
		ImmediateAdHoc
	}
}
