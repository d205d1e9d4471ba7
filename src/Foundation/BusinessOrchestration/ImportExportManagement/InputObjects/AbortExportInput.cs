/*
 * Identifies a RemoteExport to abort and forwards it through the import/export management client.
 * The AbortExportOutput that comes back carries a RemoteExport of its own.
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
    /// AbortExportInput
    /// </summary>
    public class AbortExportInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// GetProperty / SetProperty RemoteExport
        /// </summary>
        public RemoteExport RemoteExport { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// AbortExportSync
        /// </summary>
        public AbortExportOutput AbortExportSync()
        {
            // A new ImportExportManagementClient is made for each call and used once.
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // RemoteExport is the only property of this input, and it is not inspected here before
            // being sent.
            return importExportManagementClient.AbortExport(this);
        }

        #endregion
    }
}
