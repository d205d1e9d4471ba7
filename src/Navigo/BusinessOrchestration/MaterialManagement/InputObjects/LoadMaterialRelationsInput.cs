using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for LoadMaterialRelations method
    /// </summary>
    public class LoadMaterialRelationsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Optional - flag to determine if the relationship is searched as a source or just as a target.
        /// Can´t be used with IsTarget filter
        /// </summary>
        public bool IsSource { get; set; }

        /// <summary>
        /// Optional - flag to determine if the relationship is searched as a target or just as a source. 
        /// Can´t be used with IsSource filter
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// Optional - Collection of Relationship Type names.
        /// </summary>
        public Collection<string> RelationTypeNames { get; set; }

        /// <summary>
        /// Optional - Collection of EntityTypes that the user wants to see related to the Entity. This is useful if the user wants to filter through the Relationship query by the type of the Related entities.
        /// IMPORTANT: In a N:1 relationships (1 Customer has many Orders ...), associated targets ARE NOT returned (1 Oder is associated with 1 Customer)
        /// </summary>
        public EntityTypeCollection RelatedEntityTypes { get; set; }

        /// <summary>
        /// Optional - Collection of Entities that can be related to this Material
        /// </summary>
        public EntityCollection RelatedEntities { get; set; }

        /// <summary>
        /// Optional - Integer that specifies the amount of Recursive levels to be returned (sons of sons of sons ...)
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion

        /// <summary>
        /// Load Material Relations using SYNC
        /// </summary> 
        /// <returns>LoadMaterialRelationsOutput</returns>
        public LoadMaterialRelationsOutput LoadMaterialRelationsSync()
        {
            // Builds a fresh client for each call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // IsSource and IsTarget are plain bools, so both default to false; the comments above
            // say they can't be used together. LevelsToLoad is sent as 0 when it is never set.
            // Every optional collection is sent as null when unset. Faults propagate uncaught.
            return materialManagementClient.LoadMaterialRelations(this);

        }

    }
}
