/*
 * Carries an ImportExportMessage, a ChangeSet and an approval role name, but unlike
 * CreateValidatedRemoteImportObjectsInput it has no ImportObjectCollection. The import/export
 * management client receives the whole object. It returns a RemoteImportObjectsOutput holding a
 * CoreBaseCollection.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.ImportExport;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.ImportExport;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Newtonsoft.Json;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// RemoteImportObjectsInput
    /// </summary>
    public class RemoteImportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty ImportMessage
        /// </summary>
        public ImportExportMessage ImportMessage { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSet
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// RemoteImportObjectsSync
        /// </summary>
        public RemoteImportObjectsOutput RemoteImportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // Nothing is validated or transformed here; the output is handed back as it arrives.
            return importExportManagementClient.RemoteImportObjects(this);
        }
    }
}
