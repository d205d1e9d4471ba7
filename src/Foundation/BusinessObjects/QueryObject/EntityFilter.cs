/*
 * Describes one queried object (entity type, smart table or generic table, per TargetType) with
 * its alias, selected fields, filters and display settings; collection properties start null.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class EntityFilter
    {
        public FieldCollection Properties { get; set; }
        public string EntityType { get; set; }
        public QueryObjectType TargetType { get; set; }
        public string Alias { get; set; }

        public FilterCollection Filter { get; set; }
        public FieldDisplayFormatCollection PropertiesDisplayFormats { get; set; }
        public FieldDisplayStyleCollection PropertiesDisplayStyles { get; set; }
    }
}
