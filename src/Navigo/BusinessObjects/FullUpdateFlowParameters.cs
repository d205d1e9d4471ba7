using Torvonix.Foundation.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="Flow"/> FullUpdate operation
    /// </summary>
    public class FullUpdateFlowParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the relations to update
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related relations to add
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the related relations to remove
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related relations to update
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to add or update
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes names to remove
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related attributes to add or update
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related attributes names to remove
        /// </summary>
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the rework paths to add
        /// </summary>
        public ReworkPathCollection ReworkPathsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the rework paths to remove
        /// </summary>
        public ReworkPathCollection ReworkPathsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the rework paths to update
        /// </summary>
        public ReworkPathCollection ReworkPathsToUpdate { get; set; }

        #endregion
    }
}
