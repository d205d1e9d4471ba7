/*
 * Seven states numbered from zero, where Queued is the default value.
 */
namespace Torvonix.Foundation.Common.ImportExport
{
	public enum RemoteImportExportState
	{
		Queued,
		ExportFailed,
		Aborting,
		Aborted,
		AbortFailed,
		ImportFailed,
		Successful
	}
}
