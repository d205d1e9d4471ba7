using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the ManageFutureActionsInput
    /// </summary>
    public class ManageFutureActionsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the AddedUpdatedFutureActions
        /// </summary>
        public FutureActionCollection AddedUpdatedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureActions
        /// </summary>
        public FutureActionCollection RemovedFutureActions { get; set; }

        /// <summary>
        /// Gets or sets the AddedUpdatedFutureSplitMaterials
        /// </summary>
        public FutureActionSplitMaterialCollection AddedUpdatedFutureSplitMaterials { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureSplitMaterials
        /// </summary>
        public FutureActionSplitMaterialCollection RemovedFutureSplitMaterials { get; set; }

        /// <summary>
        /// Gets or sets the AddedUpdatedFutureMergeMaterials
        /// </summary>
        public FutureActionMergeMaterialCollection AddedUpdatedFutureMergeMaterials { get; set; }

        /// <summary>
        /// Gets or sets the RemovedFutureMergeMaterials
        /// </summary>
        public FutureActionMergeMaterialCollection RemovedFutureMergeMaterials { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToAdd
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToRemove
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToRemove { get; set; }

        /// <summary>
        /// Gets or sets the FutureActionSplitMaterialRelationsToUpdate
        /// </summary>
        public EntityRelationCollection FutureActionSplitMaterialRelationsToUpdate { get; set; }

        /// <summary>
        /// Perform synchronous service call for ManageFutureActions
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public ManageFutureActionsOutput ManageFutureActionsSync()
        {
            // A new client is created for every call and is not kept or closed in this method.
            MaterialManagementClient client = new MaterialManagementClient();
            // All nine change sets go together in one blocking request: added or updated and
            // removed future actions, split materials and merge materials, plus the split-material
            // relations to add, remove and update. Any set left unset goes as null.
            return client.ManageFutureActions(this);
        }
    }
}
