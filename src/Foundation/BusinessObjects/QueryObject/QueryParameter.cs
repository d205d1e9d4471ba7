/*
 * Named query parameter with an object Value, a direction and a scalar type, plus the entity type,
 * property and filter type it is tied to. Value goes through FilterValueJsonConverter during JSON
 * conversion.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;
using Torvonix.Foundation.Common;
using Newtonsoft.Json;
using System.Data;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class QueryParameter
    {
        public string Name { get; set; }

        [JsonConverter(typeof(FilterValueJsonConverter))]
        public object Value { get; set; }

        public ParameterDirection Direction { get; set; }
        public ScalarType Type { get; set; }
        public long EntityTypePropertyId { get; set; }
        public long EntityTypeId { get; set; }
        public FilterType FilterType { get; set; }
        public bool IsOptional { get; set; }
    }
}
