using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the FullUpdateMaps method
    /// </summary>
    public class FullUpdateMapInput : BaseInput
    {
        /// <summary>
        /// Entity attributes to be removed.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Entity attributes to add or update.
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Map whose attributes, relations, layer content and attachments are changed by the other
        /// members of this input. Each collection is one kind of change, so the same relation
        /// should not appear in both RelationsToAdd and RelationsToRemove.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Contains the maps layers to be updated. Key: Map layer. Value: Layers content.
        /// </summary>
        public Dictionary<MapLayer, byte[]> MapLayerContent { get; set; }

        /// <summary>
        /// Entity relations to be added.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// Entity relations to be removed.
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// Entity relations to update.
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        ///<summary>
        ///List of full paths of the files that are to be attached with the entity as attachments
        ///</summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        ///<summary>
        ///List of EntityDocumentations to be deleted from the entity's attachments
        ///</summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }
    }
}
