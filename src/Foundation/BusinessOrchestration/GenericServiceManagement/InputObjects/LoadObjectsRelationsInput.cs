using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LoadObjectsRelations.
    /// </summary>
    public class LoadObjectsRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the collection of entities to have relations loaded.
        /// </summary>
        public Collection<object> Entities { get; set; }

        /// <summary>
        /// Gets or sets a collection of relations to load in the entities.
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the number of levels to load with loaded relations
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the change set that provides context of the relations that the user is interested in receiving.
        ///
        /// if changeSet is not informed, it will load the non-versionable relations of the current entity, and the versionable relations for the current entity version. 
        /// If changeSet is informed, it will load the versionable relations for the current entity version, only from the attributes that are on that change or inside of the last version created before the date created of the change set.
        /// The non-versionable relations of the current entity are always loaded.
        /// </summary>
        public ChangeSet ContextChangeSet { get; set; }

        /// <summary>
        /// This operation will load the extended relations defined for an entity instance.
        /// If changeSet is not informed, it will load the non-versionable relations of the current entity, and the versionable relations for the current entity version. If changeSet is informed, it will load the versionable relations for the current entity version, only from the attributes that are on that change or inside of the last version created before the date created of the change set. The non-versionable relations of the current entity are always loaded.
        /// If the entity is not versionable, personalizable or taggable, all relations must be loaded but the common structure from System Entities.
        /// If the entity is personalizable, only the custom attributes belonging to the profile will be loaded.
        /// If the entity is taggable, only the custom attribute belonging to the context tags will be loaded.
        /// If the entity is taggable and no context tags are informed, no versionable relations will be loaded. Only the non versionable relations.
        /// If the entity is personalizable and taggable, the custom attributes loaded matches both filters.
        /// </summary>
        /// <returns>Objects with attributes and relations populated</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectsRelationsOutput LoadObjectsRelationsSync()
        {
            // Each call opens its own client. One RelationNames list, one LevelsToLoad and one
            // ContextChangeSet apply to every entity in Entities.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // The call is synchronous and returns the service's output unchanged.
            return proxy.LoadObjectsRelations(this);
        }
    }
}
