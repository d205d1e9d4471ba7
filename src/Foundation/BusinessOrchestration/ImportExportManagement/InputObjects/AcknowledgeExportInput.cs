/*
 * Carries an acknowledgement for an export: a RemoteImportExportState code, a text message, the
 * export's name and a dictionary of message content keyed by string. The synchronous method sends
 * the whole object to the import/export management client. It returns an AcknowledgeExportOutput
 * holding a RemoteExport.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.ImportExport;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects
{
    /// <summary>
    /// AcknowledgeExportInput
    /// </summary>
    public class AcknowledgeExportInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty AcknowledgeCode
        /// </summary>
        public RemoteImportExportState AcknowledgeCode { get; set; }

        /// <summary>
        /// GetProperty / SetProperty Message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ExportName
        /// </summary>
        public string ExportName { get; set; }

        /// <summary>
        /// GetProperty / SetProperty MessageContent
        /// </summary>
        public Dictionary<string, string> MessageContent { get; set; }

        /// <summary>
        /// AcknowledgeExportSync
        /// </summary>
        public AcknowledgeExportOutput AcknowledgeExportSync()
        {
            ImportExportManagementClient importExportManagementClient = new ImportExportManagementClient();
            // No property is required by this code. A null MessageContent or an unset ExportName
            // is passed on unchanged, and the result depends on the client.
            return importExportManagementClient.AcknowledgeExport(this);
        }
    }
}
