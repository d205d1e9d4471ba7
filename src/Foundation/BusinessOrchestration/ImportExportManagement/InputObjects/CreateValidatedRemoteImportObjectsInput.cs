/*
 * Works like CreateValidatedImportObjectsInput but also carries the ImportExportMessage of a
 * remote import, the same message type that ValidateRemoteImportObjectsOutput returns beside its
 * ImportObjectCollection. The object goes through the import/export management client with its
 * ChangeSet and approval role. It comes back as a CreateValidatedRemoteImportObjectsOutput holding
 * a CoreBaseCollection.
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
    /// CreateValidatedRemoteImportObjectsInput
    /// </summary>
    public class CreateValidatedRemoteImportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty ImportMessage
        /// </summary>
        public ImportExportMessage ImportMessage { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ImportObjectCollection
        /// </summary>
        public ImportObjectCollection ImportObjectCollection { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSet
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// CreateValidatedRemoteImportObjectsSync
        /// </summary>
        public CreateValidatedRemoteImportObjectsOutput CreateValidatedRemoteImportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // Because the property types match ValidateRemoteImportObjectsOutput, the message and
            // collection from a validation result can be assigned here directly before this call.
            return importExportManagementClient.CreateValidatedRemoteImportObjects(this);
        }
    }
}
