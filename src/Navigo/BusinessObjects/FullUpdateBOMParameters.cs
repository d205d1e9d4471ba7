using Torvonix.Foundation.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class to be used as input parameter to full update BOM
    /// </summary>
    public class FullUpdateBOMParameters
    {
        /// <summary>
        /// Gets or sets a collection of entity relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets a collection of entity relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets a collection of entity relations to update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to add
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to remove
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets a collection of related entity relations to update
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes (new and updated) to add or update
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to remove from a main entity (use attribute names)
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related attributes (new and updated) to add or update
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related attributes to remove from a main entity (use attribute names)
        /// </summary>
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }
    }
}
