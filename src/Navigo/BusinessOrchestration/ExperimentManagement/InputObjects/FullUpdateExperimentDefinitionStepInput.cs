using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the FullUpdateExperimentDefinitionStep orchestration.
    /// </summary>
    public class FullUpdateExperimentDefinitionStepInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition step to update.
        /// </summary>
        public ExperimentDefinitionStep ExperimentDefinitionStep { get; set; }

        /// <summary>
        /// Gets or sets the orchestration parameters.
        /// </summary>
        public FullUpdateExperimentDefinitionStepParameters Parameters { get; set; }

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
        /// Gets or sets the attributes to be added or updated.
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the attributes to be removed.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attachments to be added.
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to be removed.
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    }
}
