using Newtonsoft.Json;
using System;
using System.Data;

namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    /// <summary>
    /// Class to represent a Smart Table
    /// </summary>
    public class SmartTable : Torvonix.Foundation.Common.Base.CoreBase
    {
        /// <summary>
        /// Data that was loaded onto the database
        /// </summary>
        public NgpDataSet Data { get; set; }
        /// <summary>
        /// String with the SmartTable description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Boolean to signal if it has Change Control
        /// </summary>
        public bool HasChangeControl { get; set; }
        /// <summary>
        /// Boolean to signal if has data available
        /// </summary>
        public bool HasData { get; set; }
        /// <summary>
        /// Boolean to signal if it has Precedence Keys
        /// </summary>
        public bool HasPrecedenceKeys { get; set; }
        /// <summary>
        /// Boolean to signal if has properties available
        /// </summary>
        public bool HasProperties { get; set; }
        /// <summary>
        /// The default History Interval
        /// </summary>
        public int? HistoryDefaultInterval { get; set; }
        /// <summary>
        /// Clean data after N months
        /// </summary>
        public int HistoryRetentionTime { get; set; }
        /// <summary>
        /// Boolean to identify if the Smart Table has History enabled
        /// </summary>
        public bool IsHistoryEnabled { get; set; }
        /// <summary>
        /// Boolean to identify if the Smart Table allows repeated values
        /// </summary>
        public bool IsRepeatedValuesAllowed { get; set; }
        /// <summary>
        /// Boolean to identify if this Smart Table is a System Smart Table
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// String with the name of the Smart Table
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Pending changes of the Smart Table data
        /// </summary>
        public NgpDataSet PendingChanges { get; set; }
        /// <summary>
        /// Smart Table precedence keys
        /// </summary>
        public PrecedenceKeysCollection SmartTablePrecedenceKeys { get; set; }
        /// <summary>
        /// Smart Table Properties
        /// </summary>
        public SmartTablePropertiesCollection SmartTableProperties { get; set; }
        /// <summary>
        /// Pre Validation rule
        /// </summary>
        public Rule PreValidationRule { get; set; }
        /// <summary>
        /// Post Validation rule
        /// </summary>
        public Rule PostValidationRule { get; set; }
    }
}
