using Torvonix.Foundation.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="DataCollection"/> FullUpdate operation
    /// </summary>
    public class FullUpdateDataCollectionParameters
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
        /// Gets or sets the data collection parameter reading names to add
        /// </summary>
        public DataCollectionParameterReadingNameCollection DataCollectionParameterReadingNamesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the data collection parameter reading names to update
        /// </summary>
        public DataCollectionParameterReadingNameCollection DataCollectionParameterReadingNamesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the data collection parameter reading names to remove
        /// </summary>
        public DataCollectionParameterReadingNameCollection DataCollectionParameterReadingNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the data collection parameter sample names to add
        /// </summary>
        public DataCollectionParameterSampleNameCollection DataCollectionParameterSampleNamesToAdd { get; set; }

        /// <summary>
        /// Gets or sets the data collection parameter sample names to update
        /// </summary>
        public DataCollectionParameterSampleNameCollection DataCollectionParameterSampleNamesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the data collection parameter sample names to remove
        /// </summary>
        public DataCollectionParameterSampleNameCollection DataCollectionParameterSampleNamesToRemove { get; set; }

        #endregion
    }
}
