/*
 * Takes a CoreBaseCollection of objects to export and sends it through the import/export
 * management client. The ExportObjectsOutput it returns has a single Xml string as its only
 * member.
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
    /// ExportObjectsInput
    /// </summary>
    public class ExportObjectsInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public CoreBaseCollection Objects { get; set; }

        /// <summary>
        /// ExportObjectsSync
        /// </summary>
        public ExportObjectsOutput ExportObjectsSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // That Xml string has the same type as the Xml input of ImportObjectsInput and
            // ValidateImportObjectsInput.
            return importExportManagementClient.ExportObjects(this);
        }
    }
}
