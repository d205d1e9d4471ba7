/*
 * Sends an Xml string through the import/export management client for validation. It returns a
 * ValidateImportObjectsOutput holding an ImportObjectCollection, the type that
 * CreateValidatedImportObjectsInput accepts.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// ValidateImportObjectsInput
    /// </summary>
    public class ValidateImportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Xml
        /// </summary>
        public string Xml { get; set; }

        /// <summary>
        /// ValidateImportObjectsSync
        /// </summary>
        public ValidateImportObjectsOutput ValidateImportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // A null or empty Xml is passed on as it is; no check happens here.
            return importExportManagementClient.ValidateImportObjects(this);
        }
    }
}
