/*
 * Holds an ImportObjectCollection, the same type that ValidateImportObjectsOutput returns, along
 * with a ChangeSet and an approval role name. These are submitted through the import/export
 * management client. The CreateValidatedImportObjectsOutput that comes back holds a
 * CoreBaseCollection.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.ImportExport;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// CreateValidatedImportObjectsInput
    /// </summary>
    public class CreateValidatedImportObjectsInput : BaseInput
    {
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
        /// CreateValidatedImportObjectsSync
        /// </summary>
        public CreateValidatedImportObjectsOutput CreateValidatedImportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // The ChangeSet and ChangeSetItemApprovalRole travel with the collection exactly as
            // set; this method fills in neither when they are left empty.
            return importExportManagementClient.CreateValidatedImportObjects(this);
        }
    }
}
