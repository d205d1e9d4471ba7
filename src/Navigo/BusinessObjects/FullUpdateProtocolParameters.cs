using Torvonix.Foundation.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the additional parameters to a <see cref="Protocol"/> FullUpdate operation
    /// </summary>
    public class FullUpdateProtocolParameters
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
        /// Gets or sets the parameters to add
        /// </summary>
        public StateModelFlowParameterCollection ParametersToAdd { get; set; }

        /// <summary>
        /// Gets or sets the parameters to remove
        /// </summary>
        public StateModelFlowParameterCollection ParametersToRemove { get; set; }

        /// <summary>
        /// Gets or sets the parameter to update
        /// </summary>
        public StateModelFlowParameterCollection ParametersToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the ProtocolStateDetail to add
        /// </summary>
        public ProtocolStateDetailCollection ProtocolStateDetailsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the ProtocolStateDetail to remove
        /// </summary>
        public ProtocolStateDetailCollection ProtocolStateDetailsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the ProtocolStateDetail to update
        /// </summary>
        public ProtocolStateDetailCollection ProtocolStateDetailsToUpdate { get; set; }

        #endregion
    }
}
