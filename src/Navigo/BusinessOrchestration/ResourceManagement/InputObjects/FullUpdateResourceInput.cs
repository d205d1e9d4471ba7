using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.FullUpdateResource"/> class
    /// </summary>
    public class FullUpdateResourceInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets entity relations to add
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets entity relations to remove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the entity relations to update.
        /// </summary>
        /// <value>The entity relations to update.</value>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets attributes to add or update
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets names of attributes to remove
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets sub resources to add
        /// </summary>
        public ResourceCollection SubResourcesToAdd { get; set; }

        /// <summary>
        /// Gets or sets sub resources to remove
        /// </summary>
        public ResourceCollection SubResourcesToRemove { get; set; }

        /// <summary>
        /// Gets or sets data collection contexts to add or update
        /// </summary>
        public NgpDataSet DataCollectionContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets data collecion contexts to remove
        /// </summary>
        public NgpDataSet DataCollectionContextsToRemove { get; set; }

        /// <summary>
        /// Gets or sets checklist contexts to add or update
        /// </summary>
        public NgpDataSet ChecklistContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets checklist contexts to remove
        /// </summary>
        public NgpDataSet ChecklistContextsToRemove { get; set; }

        /// <summary>
        /// Gets or sets Chart contexts to add or update
        /// </summary>
        public NgpDataSet ChartContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets Chart contexts to remove
        /// </summary>
        public NgpDataSet ChartContextsToRemove { get; set; }

        /// <summary>
        /// Gets or sets recipe contexts to add or update
        /// </summary>
        public NgpDataSet RecipeContextsToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets recipe contexts to remove
        /// </summary>
        public NgpDataSet RecipeContextsToRemove { get; set; }

        /// <summary>
        /// Gets or sets Ideal Cycle Times to add or update
        /// </summary>
        public NgpDataSet IdealCycleTimesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets Ideal Cycle Times to remove
        /// </summary>
        public NgpDataSet IdealCycleTimesToRemove { get; set; }

        /// <summary>
        /// Gets or sets capacity to add or update
        /// </summary>
        public NgpDataSet ResourceCapacityToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets capacity to remove
        /// </summary>
        public NgpDataSet ResourceCapacityToRemove { get; set; }

        /// <summary>
        /// Gets or sets process times to add or update
        /// </summary>
        public NgpDataSet ResourceProcessTimeToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets process times to remove
        /// </summary>
        public NgpDataSet ResourceProcessTimeToRemove { get; set; }

        /// <summary>
        /// Gets or sets the relation attributes to add or update.
        /// </summary>
        /// <value>
        /// The relation attributes to add or update.
        /// </value>
        public Dictionary<EntityRelation, AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Gets or sets the relation attributes to remove.
        /// </summary>
        /// <value>
        /// The relation attributes to remove.
        /// </value>
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add. Cannot create / update documents with the same name
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to remove.
        /// </summary>
        /// <value>
        /// The attachments to remove.
        /// </value>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// The full update resource call for synchronous requests.
        /// </summary>
        /// <returns></returns>
        public FullUpdateResourceOutput FullUpdateResourceSync()
        {
            // A new ResourceManagementClient is built for every call, so no client state is shared
            // between two sync calls on this input or on different inputs.
            ResourceManagementClient client = new ResourceManagementClient();
            // The whole input is sent as the request, including every unset collection or data
            // set; the server's reply is returned as is, and any exception from the client reaches
            // the caller unchanged.
            return client.FullUpdateResource(this);
        }
    }
}
