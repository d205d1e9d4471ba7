/*
 * Carries two relation collections, one of relations and one of related relations.
 */
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration;

public class RelationParameters
{
    public EntityRelationCollection RelationCollection { get; set; }
    public EntityRelationCollection RelatedRelationCollection { get; set; }
}
