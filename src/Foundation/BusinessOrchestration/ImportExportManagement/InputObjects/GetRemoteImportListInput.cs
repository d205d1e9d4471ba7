/*
 * Requests the list of remote imports and declares no properties of its own, so only the base
 * input members reach the client. The returned output holds an ImportExportMessageCollection.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.ImportExport;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// GetRemoteImportListInput
    /// </summary>
    public class GetRemoteImportListInput : BaseInput
    {
        /// <summary>
        /// GetRemoteImportListSync
        /// </summary>
        public GetRemoteImportListOutput GetRemoteImportListSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // Each entry in that list is an ImportExportMessage, the type taken by the remote
            // validate and import inputs.
            return importExportManagementClient.GetRemoteImportList(this);
        }
    }
}
