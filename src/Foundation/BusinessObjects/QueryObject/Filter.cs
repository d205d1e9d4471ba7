using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;
using Torvonix.Foundation.Common;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class Filter
    {
        /// <summary>
        /// Entity type id of the property or attribute
        /// </summary>
        public long EntityTypeId { get; set; }

        /// <summary>
        /// Entity type property Id (Property, custom property or attribute) to filter
        /// </summary>
        public long EntityTypePropertyId { get; set; }
        /// <summary>
        /// This is a entity filter in where clause
        /// </summary>
        public FilterType FilterType { get; set; }
        /// <summary>
        /// The field value is optional
        /// </summary>
        public bool IsOptional { get; set; }
        /// <summary>
        /// Concat conditions
        /// </summary>
        public LogicalOperator LogicalOperator { get; set; }
        /// <summary>
        /// The name of the property or attribute we are using to filter
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Containts the operator we are using to compare the property or attribute to filter
        /// </summary>
        public FieldOperator Operator { get; set; }
        /// <summary>
        /// Value to compare
        /// </summary>
        [JsonConverter(typeof(FilterValueJsonConverter))]
        public object Value { get; set; }
        /// <summary>
        /// Nested filters allow grouped conditions. Recursion has no depth limit here.
        /// </summary>
        public FilterCollection InnerFilter { get; set; }
        /// <summary>
        /// ObjectType, ObjectAlias and ObjectName say which query object the filter applies to.
        /// </summary>
        public QueryObjectType ObjectType { get; set; }
        public string ObjectAlias { get; set; }
        public string ObjectName { get; set; }
    }
}
