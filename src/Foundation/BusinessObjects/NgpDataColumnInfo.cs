using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Class to hold the NgpDataSet column info
    /// </summary>
    public class NgpDataColumnInfo
    {
        /// <summary>
        /// Contains values for Column Name
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Contains the value for Display column name
        /// </summary>
        public string ColumnTitle { get; set; }
        /// <summary>
        /// Contains the value for Column Data type
        /// </summary>
        public string DataTypeName { get; set; }
        /// <summary>
        /// Returns if is column is required
        /// </summary>
        public bool IsRequired { get; set; }
        /// <summary>
        /// Indicates if column is a key
        /// </summary>
        public bool IsKey { get; set; }
        /// <summary>
        /// is it read only, even if the data in not read only, this will not allow InlineEdit for this column
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Contains the display order for this column
        /// </summary>
        public int DisplayIndex { get; set; }
        /// <summary>
        /// Contains the edit control type to be used in a modal that edits the record
        /// </summary>
        public string EditControlType { get; set; }
        /// <summary>
        /// Contains the value for Column Max Length
        /// </summary>
        public int MaxLength { get; set; }
    }
}
