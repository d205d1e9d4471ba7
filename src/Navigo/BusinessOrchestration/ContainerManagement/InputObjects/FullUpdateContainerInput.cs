/*
 * Collects in one request a Container plus separate add, remove and update sets for its relations,
 * attributes, state models and attachments, then forwards them all through
 * ContainerManagementClient.FullUpdateContainer. Relations use three EntityRelationCollection
 * properties. Attributes are added or updated from an AttributeCollection but removed by name from
 * a Collection<string>. State models to add or adjust are CurrentEntityStateCollection, while
 * those to remove are a StateModelCollection. Attachments are added as a List of
 * EntityDocumentationFullFileNamePair and removed through an EntityDocumentationCollection. None
 * has a default, so any unassigned set is null.
 */
namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
    using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.Common;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Proxy.LightweightBusinessObjects;
    /// <summary>
    /// FullUpdateContainer input object
    /// </summary>
    public class FullUpdateContainerInput : BaseInput
    {
        /// <summary>
        /// Container
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// RelationsToAdd
        /// </summary>
        public EntityRelationCollection RelationsToAdd { get; set; }

        /// <summary>
        /// RelationsToRemove
        /// </summary>
        public EntityRelationCollection RelationsToRemove { get; set; }

        /// <summary>
        /// RelationsToUpdate
        /// </summary>
        public EntityRelationCollection RelationsToUpdate { get; set; }

        /// <summary>
        /// AttributesToAddOrUpdate
        /// </summary>
        public AttributeCollection AttributesToAddOrUpdate { get; set; }

        /// <summary>
        /// AttributeNamesToRemove
        /// </summary>
        public Collection<string> AttributeNamesToRemove { get; set; }

        /// <summary>
        /// StateModelsToAdd
        /// </summary>
        public CurrentEntityStateCollection StateModelsToAdd { get; set; }

        /// <summary>
        /// StateModelsToRemove
        /// </summary>
        public StateModelCollection StateModelsToRemove { get; set; }

        /// <summary>
        /// StateModelsToAdjust
        /// </summary>
        public CurrentEntityStateCollection StateModelsToAdjust { get; set; }

        /// <summary>
        /// AttachmentsToAdd
        /// </summary>
        public List<EntityDocumentationFullFileNamePair> AttachmentsToAdd { get; set; }

        /// <summary>
        /// AttachmentsToRemove
        /// </summary>
        public EntityDocumentationCollection AttachmentsToRemove { get; set; }

        /// <summary>
        /// FullUpdateContainer
        /// </summary>
        public FullUpdateContainerOutput FullUpdateContainerSync()
        {
            // Each call builds its own client, so nothing from an earlier call carries over.
            ContainerManagementClient containerManagementClient = new ContainerManagementClient();
            // Order and overlap among the add, remove and update sets are not resolved here. The
            // object goes to the client exactly as filled in, and its output is returned as it is.
            return containerManagementClient.FullUpdateContainer(this);
        }

    }
}
