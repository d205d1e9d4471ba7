using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the FullUpdateExperimentDefinition orchestration.
    /// </summary>
    public class FullUpdateExperimentDefinitionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition to update.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Gets or sets the orchestration parameters.
        /// </summary>
        public FullUpdateExperimentDefinitionParameters Parameters { get; set; }

        /// <summary>
        /// Gets or sets the relations to be inserted.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the relations to be removed.
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the relations to be updated.
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related relations to be inserted.
        /// </summary>
        public EntityRelationCollection RelatedRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the related relations to be removed.
        /// </summary>
        public EntityRelationCollection RelatedRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related relations to be updated.
        /// </summary>
        public EntityRelationCollection RelatedRelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to be added or updated.
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to be removed.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the related attributes to be added or updated.
        /// </summary>
        public AttributeCollection RelatedAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the related attributes to be removed.
        /// </summary>
        public Collection<string> RelatedAttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attachments to be added.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to be removed.
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// Calls the FullUpdateExperimentDefinition orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.FullUpdateExperimentDefinitionOutput FullUpdateExperimentDefinitionSync()
        {
            // A fresh client per call; the caller is blocked until the remote
            // FullUpdateExperimentDefinition returns.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // Every collection is sent as set; a null collection is passed as null, and this
            // method does no checking or merging of the add, remove and update lists, so
            // overlapping entries are left to the service to resolve.
            return Client.FullUpdateExperimentDefinition(this);
        }
    }
}
