using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// ImportObjectsInput
    /// </summary>
    public class ImportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Xml
        /// </summary>
        public string Xml { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSet
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ChangeSetItemApprovalRole
        /// </summary>
        public string ChangeSetItemApprovalRole { get; set; }

        /// <summary>
        /// GetProperty / SetProperty EntityTypeNamesReplace
        /// </summary>
        public Collection<string> EntityTypeNamesReplace { get; set; }

        /// <summary>
        /// GetProperty / SetProperty SecurityToken
        /// </summary>
        public string SecurityToken { get; set; }

        /// <summary>
        /// ImportObjectsSync
        /// </summary>
        public ImportObjectsOutput ImportObjectsSync()
        {
            // Xml, ChangeSet, ChangeSetItemApprovalRole, EntityTypeNamesReplace and SecurityToken
            // are all sent exactly as set; none of them is checked here. SecurityToken goes out as
            // plain string data on the input object. The created objects come back as a
            // CoreBaseCollection. A new client is made per call.
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            return importExportManagementClient.ImportObjects(this);
        }
    }
}
