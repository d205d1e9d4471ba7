using System;

namespace Torvonix.Foundation.DataLayer.EntityModel
{
    /// <summary>
    /// Class that represents the results of the QueryObjectWhereUsed service.
    /// </summary>
    public class QueryObjectWhereUsedResult
    {
        /// <summary>
        /// Where found (Child = 0, Relation = 1).
        /// </summary>
        public Nullable<int> FoundIn { get; set; }

        /// <summary>
        /// Entity Name.
        /// </summary>
        public String ObjectName { get; set; }

        /// <summary>
        /// Entity ID.
        /// </summary>
        public Nullable<Int64> ObjectId { get; set; }

        /// <summary>
        /// Entity Type ID.
        /// </summary>
        public Nullable<Int64> ObjectTypeId { get; set; }

        /// <summary>
        /// Entity Type Name.
        /// </summary>
        public String ObjectTypeName { get; set; }

        /// <summary>
        /// Last History ID.
        /// </summary>
        public Nullable<Int64> LastServiceHistoryId { get; set; }

        /// <summary>
        /// Related Object Type ID (Only for relations).
        /// </summary>
        public Nullable<Int64> TargetObjectTypeId { get; set; }

        /// <summary>
        /// Related Object ID (Only for relations).
        /// </summary>
        public Nullable<Int64> TargetObjectId { get; set; }
    }
}
