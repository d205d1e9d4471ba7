using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Class to hold the NgpDataSet table info
    /// </summary>
    public class NgpDataTableInfo
    {
        /// <summary>
        /// Contains the name of the Table
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// Stores list of Columns
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<NgpDataColumnInfo> Columns { get; set; }
    }
}
