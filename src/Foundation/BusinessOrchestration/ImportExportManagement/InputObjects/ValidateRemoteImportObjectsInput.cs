/*
 * Sends an ImportExportMessage from a remote source through the import/export management client
 * for validation. The ValidateRemoteImportObjectsOutput it returns holds an ImportObjectCollection
 * and an ImportExportMessage. Both are accepted by CreateValidatedRemoteImportObjectsInput.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.ImportExport;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// ValidateRemoteImportObjectsInput
    /// </summary>
    public class ValidateRemoteImportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty ImportMessage
        /// </summary>
        public ImportExportMessage ImportMessage { get; set; }

        /// <summary>
        /// ValidateRemoteImportObjectsSync
        /// </summary>
        public ValidateRemoteImportObjectsOutput ValidateRemoteImportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // The client is built fresh for this single request, and its output is returned
            // unchanged.
            return importExportManagementClient.ValidateRemoteImportObjects(this);
        }
    }
}
