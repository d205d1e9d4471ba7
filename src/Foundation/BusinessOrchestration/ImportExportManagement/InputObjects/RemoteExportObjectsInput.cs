/*
 * Combines a CoreBaseCollection of objects with a RemoteExport and sends both through the
 * import/export management client in one call. The RemoteExportObjectsOutput it returns carries a
 * RemoteExport, the same type that AbortExportInput takes.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// RemoteExportObjectsInput
    /// </summary>
    public class RemoteExportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public CoreBaseCollection Objects { get; set; }

        /// <summary>
        /// GetProperty / SetProperty RemoteExport
        /// </summary>
        public RemoteExport RemoteExport { get; set; }

        /// <summary>
        /// RemoteExportObjectsSync
        /// </summary>
        public RemoteExportObjectsOutput RemoteExportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // Both properties are forwarded exactly as set; an unassigned RemoteExport reaches the
            // client as null.
            return importExportManagementClient.RemoteExportObjects(this);
        }
    }
}
