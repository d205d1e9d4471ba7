using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the FullUpdateMapDefinitions method
    /// </summary>
    public class FullUpdateMapDefinitionInput : BaseInput
    {
        /// <summary>
        /// Names of attributes to drop from the map definition. Kept apart from
        /// AttributesToAddOrUpdate so that a removal never has to be expressed as a value.
        /// </summary>
        public Collection<string> AttributesNamesToRemove { get; set; }

        /// <summary>
        /// Attributes written onto the map definition. An existing attribute is overwritten and a
        /// new one is added.
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// Map definition that all the add, delete and update collections below apply to.
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Layer filters are split into add, delete and update sets. An item belongs in exactly one
        /// of them, because the set it is in decides what is done with it.
        /// </summary>
        public MapDefinitionLayerFilterCollection MapDefinitionLayerFiltersToAdd { get; set; }

        public MapDefinitionLayerFilterCollection MapDefinitionLayerFiltersToDelete { get; set; }

        public MapDefinitionLayerFilterCollection MapDefinitionLayerFiltersToUpdate { get; set; }

        /// <summary>
        /// Layers follow the same add, delete and update split as the filters above. A filter that
        /// points at a layer deleted in the same request has nothing left to attach to.
        /// </summary>
        public MapDefinitionLayerCollection MapDefinitionLayersToAdd { get; set; }

        public MapDefinitionLayerCollection MapDefinitionLayersToDelete { get; set; }

        public MapDefinitionLayerCollection MapDefinitionLayersToUpdate { get; set; }

        /// <summary>
        /// Relations of the map definition, split by the operation to perform.
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        public EntityRelationCollection RelationsToRemove { get; set; }

        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// Raw mask bytes for the map definition's layers, passed through unchanged.
        /// </summary>
        public byte[] Mask { get; set; }

        ///<summary>
        ///List of full paths of the files that are to be attached with the entity as attachments
        ///</summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        ///<summary>
        ///List of EntityDocumentations to be deleted from the entity's attachments
        ///</summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// List of MapDefinitionRegions to Add
        /// </summary>
        public MapDefinitionRegionCollection MapDefinitionRegionsToAdd { get; set; }

        /// <summary>
        /// List of MapDefinitionRegions to Delete
        /// </summary>
        public MapDefinitionRegionCollection MapDefinitionRegionsToDelete { get; set; }

        /// <summary>
        /// List of MapDefinitionRegions to Update
        /// </summary>
        public MapDefinitionRegionCollection MapDefinitionRegionsToUpdate { get; set; }

        /// <summary>
        /// Layout of the Map Definition.
        /// </summary>
        public byte[] MapDefinitionLayout { get; set; }

        /// <summary>
        /// Sets or gets the background associated with the MapDefinition
        /// </summary>
        public Multimedia Background { get; set; }
    }
}
