/*
 * Top-level query description: the queried objects, the relations joining them, output fields with
 * display styles and formats, filters and parameters. Top is nullable; TopUnit, which defaults to
 * Records, says whether Top counts records or a percent.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class Query
    {
        public EntityFilterCollection EntityFilter { get; set; }
        public RelationCollection Relations { get; set; }
        public int? Top { get; set; }
        public bool Distinct { get; set; }
        public TopUnit TopUnit { get; set; }
        public bool HasParameters { get; set; }
        public QueryParameterCollection QueryParameters { get; set; }
        public FieldCollection Fields { get; set; }
        public FieldDisplayStyleCollection FieldsDisplayStyles { get; set; }
        public FieldDisplayFormatCollection FieldsDisplayFormats { get; set; }
        public FilterCollection Filters { get; set; }
    }
}
