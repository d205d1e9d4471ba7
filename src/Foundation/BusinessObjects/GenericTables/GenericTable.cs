using Newtonsoft.Json;
using System;

namespace Torvonix.Foundation.BusinessObjects.GenericTables
{
    /// <summary>
    /// Class to represent a Generic Table
    /// </summary>
    public class GenericTable : Torvonix.Foundation.Common.Base.CoreBase
    {
        /// <summary>
        /// String with the Generic Table name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// String with the Generic Table description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Boolean to identify if it has History enabled
        /// </summary>
        public bool IsHistoryEnabled { get; set; }
        /// <summary>
        /// Generic Table Properties
        /// </summary>
        public GenericTablePropertiesCollection GenericTableProperties { get; set; }
        /// <summary>
        /// Information present in the Generic Table
        /// </summary>
        public NgpDataSet Data { get; set; }
        /// <summary>
        /// Boolean to identify if the properties are to be updated
        /// </summary>
        public bool HasProperties { get; set; }
        /// <summary>
        /// Boolean to identify if the Data present in the table is to be updated
        /// </summary>
        public bool HasData { get; set; }
        /// <summary>
        /// Boolean to identify if this Generic Table is a System Generic Table
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// Int with the History Retention time
        /// </summary>
        public int HistoryRetentionTime { get; set; }
        /// <summary>
        /// Int with the History Default Interval
        /// </summary>
        public int? HistoryDefaultInterval { get; set; }
    }
}
