using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects
{
    /// <summary>
    /// Input of LoadObjectRelations.
    /// </summary>
    public class LoadObjectRelationsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the object parameter.
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Gets or sets the relation names.
        /// </summary>
        public Collection<string> RelationNames { get; set; }

        /// <summary>
        /// Gets or sets the levels to load.
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets or sets the change set.
        /// </summary>
        public ChangeSet ContextChangeSet { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public Collection<string> Attributes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to load attributes.
        /// </summary>
        public bool LoadAttributes { get; set; }

        /// <summary>
        /// This operation will load the extended relations defined for an entity instance.
        /// If changeSet is not informed, it will load the non-versionable relations of the current entity, and the versionable relations for the current entity version. If changeSet is informed, it will load the versionable relations for the current entity version, only from the attributes that are on that change or inside of the last version created before the date created of the change set. The non-versionable relations of the current entity are always loaded.
        /// If the entity is not versionable, personalizable or taggable, all relations must be loaded but the common structure from System Entities.
        /// If the entity is personalizable, only the custom attributes belonging to the profile will be loaded.
        /// If the entity is taggable, only the custom attribute belonging to the context tags will be loaded.
        /// If the entity is taggable and no context tags are informed, no versionable relations will be loaded. Only the non versionable relations.
        /// If the entity is personalizable and taggable, the custom attributes loaded matches both filters.
        /// </summary>
        /// <returns>Object with attributes and relations populated.</returns>
        public Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.OutputObjects.LoadObjectRelationsOutput LoadObjectRelationsSync()
        {
            // A new client per call. LevelsToLoad defaults to 0 and LoadAttributes to false, so
            // both are sent that way unless assigned.
            GenericServiceManagementClient proxy = new GenericServiceManagementClient();
            // ContextChangeSet is sent as null when unassigned, which is the case the summary
            // describes as having no change set informed.
            return proxy.LoadObjectRelations(this);
        }
    }
}
