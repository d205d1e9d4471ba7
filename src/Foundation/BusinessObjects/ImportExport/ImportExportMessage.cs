using System;
using Torvonix.Foundation.Common.Base;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.ImportExport
{
    /// <summary>
    /// Class for Import Export Message
    /// </summary>
    public class ImportExportMessage
    {
        /// <summary>
        /// MessageID for Fetching Messages
        /// </summary>
        public string MessageID { get; set; }

        /// <summary>
        /// Name of Message
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Import/Export Message Type
        /// </summary>
        public ImportExportMessageType Type { get; set; }

        /// <summary>
        /// IsImport flag to determine direction
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// Sender of the Message
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// Import/Export Type
        /// </summary>
        public string ImportExportType { get; set; }
    }
}
