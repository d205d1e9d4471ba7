/*
 * Five states numbered from zero, where Received is the default value.
 */
namespace Torvonix.Foundation.Common.Integration
{
	public enum IntegrationEntrySystemState
	{
		Received,
		Processing,
		Processed,
		Failed,
		Rejected
	}
}
