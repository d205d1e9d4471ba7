/*
 * Describes a join between a source and a target object in a query. Each side has a name, an
 * alias, an object type and a property. Each side also has its own join type, both defaulting to
 * InnerJoin, plus optional filters and selected fields.
 */
using Torvonix.Foundation.BusinessObjects.QueryObject.Enums;

namespace Torvonix.Foundation.BusinessObjects.QueryObject
{
    public class Relation
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool IsRelation { get; set; }

        public string SourceEntity { get; set; }
        public string SourceEntityAlias { get; set; }
        public QueryObjectType SourceObjectType { get; set; }
        public string TargetEntity { get; set; }
        public string TargetEntityAlias { get; set; }
        public QueryObjectType TargetObjectType { get; set; }

        public string SourceProperty { get; set; }
        public string TargetProperty { get; set; }
        public FilterCollection Filter { get; set; }
        public FieldCollection Properties { get; set; }
        public JoinType SourceJoinType { get; set; }
        public JoinType TargetJoinType { get; set; }
    }
}
