using System;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.Serializer;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    /// <summary>
    /// Models a QueryObject e.g Dashboard Query or Query Builder Query
    /// </summary>
    public class QueryObject : CoreBase
    {
        /// <summary>
        /// QueryObject Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// QueryObjectDescription
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Determines if is a System QueryObject
        /// </summary>
        public bool IsSystem { get; set; }
        /// <summary>
        /// Entity Type Name of the Entity related to the Query
        /// </summary>
        public string EntityTypeName { get; set; }
        /// <summary>
        /// QueryGroup
        /// </summary>
        public string QueryGroup { get; set; }
        /// <summary>
        /// Models the Query present in the QueryObject
        /// </summary>
        [JsonConverter(typeof(QueryJsonConverter))]
        public Query Query { get; set; }
        /// <summary>
        /// Determines if the QueryObject is a Default QueryObject
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// Determines if the QueryObject is Private
        /// </summary>
        public bool IsPrivate { get; set; }
        /// <summary>
        /// Folder where QueryObject is located
        /// </summary>
        public Folder Folder { get; set ;}
    }
}
