using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Class holding the rows of a context table to remove and to add or update
    /// </summary>
    public class EntityContextManager
    {
        /// <summary>
        /// Contains the value for ContextTableName
        /// </summary>
        public string ContextTableName { get; set; }

        /// <summary>
        /// Contains the value for RowsToRemove
        /// </summary>
        public NgpDataSet RowsToRemove { get; set; }

        /// <summary>
        /// Contains the value for RowsToAddOrUpdate
        /// </summary>
        public NgpDataSet RowsToAddOrUpdate { get; set; }
    }
}
