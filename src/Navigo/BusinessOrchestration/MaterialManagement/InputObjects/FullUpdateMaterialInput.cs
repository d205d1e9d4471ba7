using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input for FullUpdateMaterial
    /// </summary>
    public class FullUpdateMaterialInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Material to fullly update
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// List of relations to be added
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// List of relations to be removed
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// List of relations to be updated
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// List of attributes for adding or updating
        /// </summary>
        public AttributeCollection AttributesToAddorUpdate { get; set; }

        /// <summary>
        /// List of names of attributes to be removed
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// State Models information to be added
        /// </summary>
        public CurrentEntityStateCollection StateModelsToAdd { get; set; }

        /// <summary>
        /// StateMode to be removed
        /// </summary>
        public StateModelCollection StateModelsToRemove { get; set; }

        /// <summary>
        /// State Models information to be adjusted
        /// </summary>
        public CurrentEntityStateCollection StateModelsToAdjust { get; set; }

        /// <summary>
        /// Dictionary of attributeCollections to be added or updated per relation
        /// </summary>
        public Dictionary<EntityRelation, AttributeCollection> RelationAttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Dictionary of relations that have attributes to be removed
        /// </summary>
        public Dictionary<EntityRelation, Collection<string>> RelationAttributesNamesToRemove { get; set; }

        /// <summary>
        /// List of attachment file path and attachment description pair to be added to EntityDocumentation
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// List of EntityDocumentation to be removed
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// NgpDataSet of Material DurableContext to be removed
        /// </summary>
        public NgpDataSet MaterialDurableContextToRemove { get; set; }

        /// <summary>
        /// NgpDataSet of Material DurableContext to be added or updated
        /// </summary>
        public NgpDataSet MaterialDurableContextToAddOrUpdate { get; set; }
        
        /// <summary>
        /// FullUpdateMaterial
        /// </summary>
        public FullUpdateMaterialOutput FullUpdateMaterialSync()
        {
            // A new client is created on every call, so no connection state is shared between
            // calls or between input objects.
            MaterialManagementClient client = new MaterialManagementClient();
            // The whole input object is passed to the service, including every property left null.
            // The call blocks until the output comes back, so fill in the relation, attribute,
            // state model, attachment and durable context sets before calling.
            return client.FullUpdateMaterial(this);
        }
    }
}
